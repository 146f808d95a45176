// The host's part of the table client (what the Unity player does): builds the table scene in
// code, leaves the command line to the scene's start (pipe_name=NAME), runs the frame loop and
// rebuilds the scene when the code reloads it; Sentry.Unity starts the SDK first, as it does when
// the player loads. Each line typed on its input runs as a command of the scene's in-game console.
// It stops when the table pipe closes.
using System;
using System.Collections.Concurrent;
using System.Threading;
using IngameDebugConsole;
using PBClient;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace TableScene
{
    public static class Program
    {
        private const float FrameSeconds = 1f / 60f;

        public static int Main(string[] args)
        {
            Sentry.Unity.SentryUnity.Init();
            SceneManager.sceneLoaded += (scene, mode) => TableSceneBuilder.Build();
            TableSceneBuilder.Build();
            UnityHost.Step(FrameSeconds);
            var typed = new ConcurrentQueue<string>();
            new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null) typed.Enqueue(line);
            }) { IsBackground = true }.Start();
            while (ClientEventHandler.IsConnected)
            {
                while (typed.TryDequeue(out var command)) DebugLogConsole.ExecuteCommand(command);
                UnityHost.Step(FrameSeconds);
                Thread.Sleep((int)(FrameSeconds * 1000));
            }

            Debug.Log("Table client stopped");
            return 0;
        }
    }
}
