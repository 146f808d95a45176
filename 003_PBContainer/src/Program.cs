using PBBridge;
using System;
using System.Globalization;

namespace PBContainer
{
    public abstract class Program
    {
        public static void Main(string[] args)
        {
            // Invariant culture on every new thread keeps number and date formatting independent
            // of the user's locale.
            CultureInfo.DefaultThreadCurrentCulture   = CultureInfo.InvariantCulture;
            CultureInfo.DefaultThreadCurrentUICulture = CultureInfo.InvariantCulture;

            if (Environment.GetEnvironmentVariable("debug") == "true")
            {
                ApplicationService.RunStandalone(args, Console.WriteLine);
            }
            else
            {
                ApplicationService.Init(args, Console.WriteLine);
            }

            // Keeps the process alive so the async pipe/websocket startup isn't
            // torn down; background threads carry the actual work.
            if (Console.ReadLine() == null)
                System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }
    }
}
