/*
 * Hosts coroutines and stops all of them when its object is destroyed.
 */
using UnityEngine;

namespace CoroutineUtil
{
    public class CoroutineHost : MonoBehaviour
    {
        void OnDestroy()
        {
            StopAllCoroutines();
        }
    }
}
