using System;
using System.Reflection;

namespace PBContainer
{
    /// <summary>
    /// Loads once per process; later calls return at once and ignore the key they are given.
    /// </summary>
    internal static class BetSignalEncLoader
    {
        private static Assembly? _assembly;
        private static readonly object _lock = new object();

        internal static void Initialize(string? betSignalKey = null)
        {
            if (_assembly != null) return;
            lock (_lock)
            {
                if (_assembly != null) return;
                _assembly = AssemblyLoader.Load(betSignalKey);

                // Intercept any runtime resolution request for BetSignal.dll so the
                // BetSignalContainer assembly finds the decrypted copy even if the CLR
                // can't locate a physical file.
                AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve;
            }
        }

        private static Assembly? OnAssemblyResolve(object? sender, ResolveEventArgs args)
        {
            var name = new AssemblyName(args.Name).Name;
            // Matches on simple name alone, whatever version or token is asked for.
            return name == "BetSignal" ? _assembly : null;
        }
    }
}
