using System;
using Newtonsoft.Json;

namespace RNUnity
{
    /// <summary>
    /// Messages from Unity to the React Native app that embeds it: each event goes out as one JSON
    /// object, {"name": ..., "data": ...}, to the host's listener.
    /// </summary>
    public static class RNBridge
    {
        /// <summary>
        /// The embedding app's receiver of the JSON messages.
        /// </summary>
        public static event Action<string> OnMessageToHost;

        public static void EmitEvent(string name, object data)
        {
            OnMessageToHost?.Invoke(JsonConvert.SerializeObject(new { name, data }));
        }
    }
}
