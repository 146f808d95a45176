// Stand-in for the Unity engine: Camera, Animator and AudioSource hold their settings and render
// or play nothing.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed partial class Camera : Behaviour
    {
        public static Camera main => FindObjectOfType<Camera>();

        /// <summary>World to screen pixels: an orthographic camera at its transform, one unit a pixel.</summary>
        public Vector3 WorldToScreenPoint(Vector3 position)
            => position - transform.position + new Vector3(Screen.width / 2f, Screen.height / 2f, 0f);
    }

    public partial class Animator : Behaviour
    {
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();

        public void SetBool(string name, bool value) => parameters[name] = value;
        public bool GetBool(string name) => parameters.TryGetValue(name, out var v) && v is bool b && b;
        public void SetTrigger(string name) => parameters[name] = true;
        public void Play(string stateName) => parameters["state"] = stateName;
    }

    public sealed partial class AudioClip : Object
    {
        public float length { get; set; }
    }

    public partial class TextAsset : Object
    {
        public TextAsset() : this("") { }
        public TextAsset(string text) => this.text = text;
        public string text { get; }
    }
}
