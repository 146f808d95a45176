/*
 * Entry point for lobby messages: it reads "event_type", unwraps the "data" object into a
 * dictionary and dispatches to the API, action or Centrifuge handler using the name key for that
 * type. Every path that is not dispatched ends in one log line.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using PBCommon.Utils;

namespace _PROJECT_NEW.Scripts.UnityUtils
{
    public static class LobbyEventReceiver
    {
        public static void OnEventReceived(Dictionary<string, object> data)
        {
            // Messages without a string "event_type" are logged and dropped.
            if (!data.TryGetValue("event_type", out var type) || !(type is string eventType))
            {
                UnityLogger.Instance.Log("Invalid or missing event type");
                return;
            }

            // If "data" is missing or is not a JObject, eventData stays null and the handler
            // receives null.
            data.TryGetValue("data", out var dataToken);
            Dictionary<string, object> eventData = null;

            if (dataToken is JObject jObject)
            {
                // ToObject keeps nested objects as Json.NET tokens, which the handlers turn back
                // into JSON text through interpolation before deserializing.
                eventData = jObject.ToObject<Dictionary<string, object>>();
            }

            switch (eventType)
            {
                case LobbyEvents.EventType.API:
                    // Each successful dispatch returns, so only unknown types, or a known type
                    // missing its name string, reach the final log.
                    if (data.TryGetValue("api", out var apiName) && apiName is string api)
                    {
                        LobbyApiResponseHandler.Handle(api, eventData);
                        return;
                    }
                    break;

                case LobbyEvents.EventType.ACTION:
                    if (data.TryGetValue("action", out var actionName) && actionName is string action)
                    {
                        LobbyActionHandler.Handle(action, eventData);
                        return;
                    }
                    break;

                case LobbyEvents.EventType.CENTRIFUGE:
                    if (data.TryGetValue("event_name", out var evtName) && evtName is string centrifugeEvent)
                    {
                        LobbyCentrifugeEventHandler.Handle(centrifugeEvent, eventData);
                        return;
                    }
                    break;
            }
            UnityLogger.Instance.Log("Event type - " + eventType+" not handled");
        }
    }
}
