// Stand-in for the Odin Inspector package (Sirenix.OdinInspector.SerializedMonoBehaviour): a
// MonoBehaviour whose extra serialized data Odin would keep; here it is a plain MonoBehaviour.
using UnityEngine;

namespace Sirenix.OdinInspector
{
    public abstract partial class SerializedMonoBehaviour : MonoBehaviour { }
}
