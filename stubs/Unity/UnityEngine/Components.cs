// Stand-in for the Unity engine: Camera, Animator, AudioClip and TextAsset hold their values and
// render or play nothing.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed partial class Camera : Behaviour
    {
        /// <summary>World to screen pixels: an orthographic camera at its transform, one unit a pixel.</summary>
        public Vector3 WorldToScreenPoint(Vector3 position)
            => position - transform.position + new Vector3(Screen.width / 2f, Screen.height / 2f, 0f);
    }

    public partial class Animator : Behaviour
    {
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();

        public void SetBool(string name, bool value) => parameters[name] = value;
    }

    public sealed partial class AudioClip : Object
    {
        public float length { get; set; }
    }

    public partial class TextAsset : Object
    {
        public TextAsset(string text) => this.text = text;
        public string text { get; }
    }
}
