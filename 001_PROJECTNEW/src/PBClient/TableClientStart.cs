using System;
using _PROJECT_NEW.Scripts.UnityUtils;
using UnityEngine;

namespace PBClient
{
    /// <summary>
    /// The table scene's start: registers the scene's EventResponseHandler with the client and, on
    /// the first start of the process, connects to the table pipe named on the command line
    /// (pipe_name=NAME). A reloaded scene keeps the open pipe and only registers its new handler.
    /// </summary>
    public class TableClientStart : MonoBehaviour
    {
        [SerializeField] private EventResponseHandler eventResponseHandler;

        private void Start()
        {
            // The shared library logs to the Unity console, as the bridge sets its own outputs at its start.
            PBCommon.Utils.BaseLogger.SetLoggerMethod(Debug.Log, Debug.LogWarning, Debug.LogError, null);
            EventResponseHandler.OnRegisteredWithPBClient(eventResponseHandler);
            ClientEventHandler.SetUiEventHandler(eventResponseHandler);

            if (ClientEventHandler.IsConnected)
            {
                return;
            }

            var pipeName = CliArgs.Get(CliArgs.PipeName);
            if (string.IsNullOrEmpty(pipeName))
            {
                UnityLogger.Instance.Error("No table pipe on the command line (pipe_name=NAME)");
                return;
            }

            try
            {
                ClientEventHandler.Connect(pipeName);
            }
            catch (Exception e) when (e is TimeoutException || e is System.IO.IOException)
            {
                UnityLogger.Instance.Error($"Table pipe {pipeName} could not be opened: {e.Message}");
            }
        }
    }
}
