using UnityEngine;

namespace CoroutineUtil
{
    /// <summary>
    /// Coroutine host that stops everything it started when destroyed.
    /// </summary>
    public class CH : MonoBehaviour
    {
        void OnDestroy()
        {
            StopAllCoroutines();
        }
    }
}
