/*
 * Wraps a connected pipe stream for newline-delimited JSON. Send builds an event/data envelope and
 * writes it as one line under a lock. ReadLinesAsync loops over incoming lines until the end of
 * the stream, parsing each line and handing the event name and data to a callback. Both directions
 * share one stream. Disposing the reader when reading ends also disposes that stream, so a later
 * Send fails and only logs.
 */
using System;
using System.IO;
using System.IO.Pipes;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PBCommon.Utils;

namespace PBBridge
{
    /// <summary>
    /// One connected pipe carrying one JSON object a line: {"event": NAME, "data": {...}}.
    /// </summary>
    public class JsonLinePipe
    {
        private readonly PipeStream _stream;
        private readonly StreamWriter _writer;
        private readonly string _tag;
        private readonly object _writeLock = new object();

        public JsonLinePipe(PipeStream stream, string tag)
        {
            _stream = stream;
            _tag = tag;
            // NewLine is set to a single line feed so each message ends the same way on every
            // platform.
            _writer = new StreamWriter(stream) { NewLine = "\n" };
        }

        public void Send(string eventName, object data)
        {
            // Serialization happens before the try. A data object that JToken.FromObject cannot
            // convert therefore throws to the caller instead of being logged as a closed pipe.
            var line = JsonConvert.SerializeObject(new JObject { ["event"] = eventName, ["data"] = data == null ? null : JToken.FromObject(data) });
            try
            {
                if (!_stream.IsConnected)
                    throw new InvalidOperationException("not connected");
                // The lock keeps concurrent senders from interleaving their WriteLine and Flush
                // calls and splitting lines on the stream.
                lock (_writeLock)
                {
                    _writer.WriteLine(line);
                    _writer.Flush();
                }
                PBLogger.Instance.Log($"[Bridge] -> [{_tag}]: {line}");
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is InvalidOperationException)
            {
                // Only a closed, disposed or disconnected pipe is swallowed here, and the message
                // is lost apart from this log line; other exceptions propagate.
                PBLogger.Instance.Log($"[Bridge] -> [{_tag}] not sent, pipe closed: {line}");
            }
        }

        /// <summary>
        /// Reads lines until the other end closes; each well-formed line goes to onMessage.
        /// </summary>
        public async Task ReadLinesAsync(Action<string, JToken> onMessage)
        {
            using var reader = new StreamReader(_stream);
            string line;
            while ((line = await reader.ReadLineAsync()) != null)
            {
                PBLogger.Instance.Log($"[{_tag}] -> [Bridge]: {line}");
                try
                {
                    var message = JObject.Parse(line);
                    // A missing "event" or "data" key passes null. A line that is not a JSON
                    // object throws in Parse, is logged below, and reading continues.
                    onMessage?.Invoke((string)message["event"], message["data"]);
                }
                catch (Exception e)
                {
                    PBLogger.Instance.ErrorWithFunctionName(e, false, nameof(ReadLinesAsync));
                }
            }
            // Reached when ReadLineAsync returns null, meaning the other end closed the pipe.
            PBLogger.Instance.Log($"[{_tag}] pipe closed");
        }
    }
}
