using System;
using System.IO;
using _PROJECT_NEW.Scripts.WindowsNative;
using FraudComp;
using IngameDebugConsole;
using Program.Tests.Client.Table;
using TMPro;
using UnityEngine;
using Xunit;

namespace Program.Tests.Client.Effects
{
    [Collection("Unity")]
    public class WindowTests
    {
        public WindowTests() => UnityHost.Reset();

        private static T Make<T>(string name) where T : Component
        {
            var go = new GameObject(name);
            go.SetActive(false);
            return go.AddComponent<T>();
        }

        [Fact]
        public void WindowManager_KeepsOneTableWindowAndFocusesItUnlessFraudIsSuspected()
        {
            var prefabs = new GameObject("prefabs");
            // The prefab sits under an inactive parent so its own WindowController never wakes.
            // FindObjectsOfType skips it, so the count sees only live windows.
            prefabs.SetActive(false);
            var prefab = new GameObject("WindowController");
            prefab.transform.SetParent(prefabs.transform);
            prefab.AddComponent<WindowController>();
            // Two managers still leave exactly one table window.
            for (int i = 0; i < 2; i++)
                SmallComponentTests.Wire(Make<WindowManager>("WindowManager"), "windowController", prefab).gameObject.SetActive(true);

            var window = WindowController.Instance;
            Assert.Single(UnityEngine.Object.FindObjectsOfType<WindowController>());

            var fraud = Make<FraudHandlingComp>("fraud");
            SmallComponentTests.Wire(fraud, "fraudCanvasObject", new GameObject("fraud canvas"));
            SmallComponentTests.Wire(fraud, "parent", new GameObject("panel").AddComponent<RectTransform>());
            SmallComponentTests.Wire(fraud, "titleText", fraud.gameObject.AddComponent<TextMeshProUGUI>());
            SmallComponentTests.Wire(fraud, "messageText", fraud.gameObject.AddComponent<TextMeshProUGUI>());
            fraud.gameObject.SetActive(true);
            // Cleared before each Focus so the assert sees only that call.
            WindowsNativeAPI.LastCall = null;
            window.Focus();
            Assert.Equal("SimulateAltKeyFocus(1)", WindowsNativeAPI.LastCall);
            fraud.ShowFraudActivityPopup("Suspicious activity", "Close other tools");
            WindowsNativeAPI.LastCall = null;
            window.Focus();
            // While the fraud popup is shown, Focus makes no native call.
            Assert.Null(WindowsNativeAPI.LastCall);
        }

        [Fact]
        public void DebugReportAndPanelScreenshot_AreWrittenToTheUsersFolders()
        {
            string home = Environment.GetEnvironmentVariable("HOME");
            string temp = Directory.CreateTempSubdirectory("effects-home").FullName;
            try
            {
                // HOME points at a temp folder so Desktop and Downloads resolve there. Both it and
                // the folder are put back in finally.
                Environment.SetEnvironmentVariable("HOME", temp);
                Directory.CreateDirectory(Path.Combine(temp, "Desktop"));
                Directory.CreateDirectory(Path.Combine(temp, "Downloads"));

                using var table = new TableEnd();
                // The table id "NL 1/2" appears as "NL1_2" in the report's file name.
                table.Send(TableEnd.Init.Replace("\"gameType\"", "\"tableId\":\"NL 1/2\",\"gameType\""));
                Debug.Log("seat 3 joined");
                Debug.LogError("hand history missing");
                DebugLogConsole.ExecuteCommand("make-report");
                string report = File.ReadAllText(Directory.GetFiles(Path.Combine(temp, "Desktop"), "DebugReport-NL1_2-*.txt")[0]);
                string block = AppConstants.debugLogBlockLine;
                // Each entry is framed by the block line and gives the log type, then the message.
                Assert.Contains($"{block}\nInfo\nseat 3 joined\n{block}\n{block}\nError\nhand history missing\n", report);

                var canvas = new GameObject("canvas").AddComponent<Canvas>();
                var panel = new GameObject("hand history").AddComponent<RectTransform>();
                panel.SetParent(canvas.transform);
                // 300.7 × 200.2 must come out as a 300 × 200 image.
                panel.sizeDelta = new Vector2(300.7f, 200.2f);
                bool done = false;
                ScreenShotTaker.TakePanelScreenshot(panel, () => done = true);
                UnityHost.Step(0.02f);
                Assert.True(done);
                byte[] png = File.ReadAllBytes(Directory.GetFiles(Path.Combine(temp, "Downloads"), "Screenshot_*.png")[0]);
                // In PNG, width and height are big-endian 32-bit values at bytes 16–19 and 20–23,
                // just after the IHDR tag.
                Assert.Equal((300, 200), (png[16] << 24 | png[17] << 16 | png[18] << 8 | png[19], png[20] << 24 | png[21] << 16 | png[22] << 8 | png[23]));
            }
            finally
            {
                Environment.SetEnvironmentVariable("HOME", home);
                Directory.Delete(temp, true);
            }
        }
    }
}
