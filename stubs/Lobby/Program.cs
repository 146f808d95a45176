// Stand-in for the lobby app at the other end of the bridge's lobby pipe. It serves the pipe
// under the name it is given, prints every line the bridge sends and sends the bridge each line
// typed on its standard input (one JSON object a line: {"event": NAME, "data": {...}}).
using System;
using System.IO;
using System.IO.Pipes;
using System.Threading.Tasks;

namespace Lobby
{
    public static class Program
    {
        public static async Task Main(string[] args)
        {
            var pipeName = args.Length > 0 ? args[0] : "lobby-pipe";
            StreamWriter writer = null;
            _ = Task.Run(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    try { writer?.WriteLine(line); }
                    catch (IOException) { Console.WriteLine("[lobby] bridge not connected, line dropped"); }
                }
            });

            while (true)
            {
                using var server = new NamedPipeServerStream(pipeName, PipeDirection.InOut, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
                Console.WriteLine($"[lobby] serving pipe {pipeName}");
                await server.WaitForConnectionAsync();
                Console.WriteLine("[lobby] bridge connected");
                writer = new StreamWriter(server) { AutoFlush = true, NewLine = "\n" };
                using var reader = new StreamReader(server);
                string received;
                while ((received = await reader.ReadLineAsync()) != null)
                    Console.WriteLine(received);
                writer = null;
                Console.WriteLine("[lobby] bridge disconnected");
            }
        }
    }
}
