using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Program.Tests.Bridge
{
    /// <summary>
    /// The lobby's (or a table's) end of a pipe in a test: reads and writes one JSON object a line.
    /// </summary>
    public sealed class LobbyEnd : IDisposable
    {
        private readonly PipeStream _pipe;
        private StreamReader _reader;
        private StreamWriter _writer;
        private Task<string> _pending;

        public static LobbyEnd Serve(string name) =>
            new LobbyEnd(new NamedPipeServerStream(name, PipeDirection.InOut, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous));

        public static LobbyEnd Connect(string name) =>
            new LobbyEnd(new NamedPipeClientStream(".", name, PipeDirection.InOut, PipeOptions.Asynchronous));

        private LobbyEnd(PipeStream pipe) => _pipe = pipe;

        public async Task Open(int timeoutMs = 5000)
        {
            var opening = _pipe is NamedPipeServerStream server ? server.WaitForConnectionAsync() : ((NamedPipeClientStream)_pipe).ConnectAsync(timeoutMs);
            Assert.True(await Task.WhenAny(opening, Task.Delay(timeoutMs)) == opening, "pipe not connected");
            await opening;
            _reader = new StreamReader(_pipe);
            _writer = new StreamWriter(_pipe) { AutoFlush = true };
        }

        public void Send(string json) => _writer.WriteLine(json);

        /// <summary>
        /// The events of the lines read within timeoutMs, stopping after count lines.
        /// </summary>
        public async Task<List<JObject>> Read(int timeoutMs, int count = int.MaxValue)
        {
            var lines = new List<JObject>();
            var deadline = Task.Delay(timeoutMs);
            while (true)
            {
                var next = _pending ??= _reader.ReadLineAsync();
                if (await Task.WhenAny(next, deadline) == deadline)
                    return lines;
                _pending = null;
                if (await next == null)
                    return lines;
                lines.Add(JObject.Parse(await next));
                if (lines.Count == count)
                    return lines;
            }
        }

        /// <summary>
        /// The data of the next message named eventName, skipping others; null if none came in time.
        /// </summary>
        public async Task<JToken> Next(string eventName, int timeoutMs = 5000)
        {
            var deadline = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (DateTime.UtcNow < deadline)
                foreach (var message in await Read((int)(deadline - DateTime.UtcNow).TotalMilliseconds + 1, 1))
                    if ((string)message["event"] == eventName)
                        return message["data"];
            return null;
        }

        public void Dispose() => _pipe.Dispose();
    }
}
