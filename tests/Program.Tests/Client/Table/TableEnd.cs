using System;
using System.Collections.Concurrent;
using System.IO;
using System.IO.Pipes;
using System.Text;
using System.Threading;
using PBClient;
using TableScene;
using UnityEngine;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler;

namespace Program.Tests.Client.Table
{
    /// <summary>
    /// The bridge's end of a table pipe, with the table scene built and connected to it: lines
    /// sent here reach the table as the bridge's would; the table's lines are kept in Received.
    /// </summary>
    public sealed class TableEnd : IDisposable
    {
        public readonly ConcurrentQueue<string> Received = new ConcurrentQueue<string>();
        public readonly GameObject Scene;
        private readonly NamedPipeServerStream _pipe;
        private readonly StreamWriter _writer;

        public TableEnd()
        {
            // GameState and StandIn.Calls are static and shared by every test, so each table
            // starts from a reset host and cleared state.
            UnityHost.Reset();
            StandIn.Calls.Clear();
            GameState.TableInitialised = false;
            GameState.isSceneReloading = false;
            GameState.GameHandId = "";
            // A fresh name for each instance means a pipe still closing from an earlier test can't
            // be reached.
            var name = "table-test-" + Guid.NewGuid().ToString("N");
            _pipe = new NamedPipeServerStream(name, PipeDirection.InOut, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
            // The wait must start before Connect, because a blocking wait here would never see the
            // client that connects afterwards.
            var accepted = _pipe.WaitForConnectionAsync();
            ClientEventHandler.Connect(name, 2000);
            accepted.Wait(2000);
            // UTF-8 without a byte-order mark, "\n" endings and AutoFlush let each line reach the
            // table at once, in the bridge's form.
            _writer = new StreamWriter(_pipe, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
            var reader = new StreamReader(_pipe, new UTF8Encoding(false));
            // The reader is a background thread so it never keeps the process alive. It ends when
            // Dispose closes the pipe.
            new Thread(() =>
            {
                try
                {
                    string line;
                    while ((line = reader.ReadLine()) != null) Received.Enqueue(line);
                }
                catch (Exception e) when (e is IOException || e is ObjectDisposedException) { }
            }) { IsBackground = true }.Start();
            Scene = TableSceneBuilder.Build();
            // One frame lets the scene's components start before the first line is sent.
            UnityHost.Step(0.02f);
        }

        /// <summary>Sends one line as the bridge does and runs frames until the table took it.</summary>
        public void Send(string line)
        {
            var before = StandIn.Calls.Count;
            _writer.WriteLine(line);
            // The loop stops as soon as a new call is recorded. A line that records none, such as
            // a queued or dropped one, runs all 20 rounds.
            for (var i = 0; i < 20 && !Dispatched(before); i++)
            {
                Thread.Sleep(5);
                UnityHost.Step(0.02f);
            }
        }

        /// <summary>
        /// Each check steps a frame first, so the table gets a chance to handle the line before the
        /// count is read.
        /// </summary>
        private static bool Dispatched(int before)
        {
            UnityHost.Step(0.02f);
            return StandIn.Calls.Count > before;
        }

        /// <summary>
        /// Hand 1001 at time stamp 4500, with bob (the user) in seat 1 and amy in seat 2. Tests
        /// change "1001" and "\"maxPlayers\":6" by text replacement.
        /// </summary>
        public const string Init = "{\"event\":\"table-init\",\"data\":{\"gameHandId\":\"1001\",\"initTimeStamp\":\"4500\",\"userName\":\"bob\",\"userId\":\"42\","
            + "\"roomProperties\":{\"gameType\":\"Cash\",\"maxPlayers\":6},\"seatInfoRsponseData\":{\"seatResponseDataList\":["
            + "{\"seatId\":1,\"userName\":\"bob\",\"isPlaying\":true},{\"seatId\":2,\"userName\":\"amy\",\"isPlaying\":true}]}}}";

        public void Dispose()
        {
            // The pipe is closed first, which ends the reader thread before the host is reset.
            _pipe.Dispose();
            UnityHost.Reset();
        }
    }
}
