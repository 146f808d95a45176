/*
 * Wraps a call arriving over RNBridge. Begin deserializes the JSON string into a promise holding
 * its handle and input, and Resolve or Reject emits the matching event carrying that same handle
 * back. A parse failure is logged and yields an empty promise whose handle is null.
 */
using Newtonsoft.Json;
using UnityEngine;
using _PROJECT_NEW.Scripts.UnityUtils;

namespace RNUnity
{
    public class RNPromise
    {
        public object handle;
        
        public static RNPromise Begin(object param)
        {
            // The non-generic Begin yields input as a plain object taken from the JSON.
            return RNPromise<object>.Begin(param);
        }

        public void Reject<TReason>(TReason reason)
        {
            RNBridge.EmitEvent("reject", new { handle, reason });
        }

        public void Resolve<TRetval>(TRetval retval)
        {
            RNBridge.EmitEvent("resolve", new { handle, retval });
        }

        public void Resolve()
        {
            RNBridge.EmitEvent("resolve", new { handle });
        }
    }

    public class RNPromise<T> : RNPromise
    {
        public T input;

        public static new RNPromise<T> Begin(object param)
        {
            // NOTE: Datatype for param is a "string", therefore the JSON usage here.
            if (Debug.isDebugBuild)
                UnityLogger.Instance.Log("RNPromise: begin");
            try
            {
                return JsonConvert.DeserializeObject<RNPromise<T>>((string)param);
            }
            catch (System.Exception e)
            {
                UnityLogger.Instance.Error("RNPromise: " + e.Message);
            }
            // Reached after any exception, including a param that is not a string and fails the
            // cast.
            return new RNPromise<T>();
        }
    }
}
