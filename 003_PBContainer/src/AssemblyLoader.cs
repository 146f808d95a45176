/*
 * Reads the encrypted BetSignal assembly embedded as a manifest resource, decrypts it with AES-CBC
 * under a key supplied by the bridge, and loads it from memory, timing each phase. Load throws
 * when the resource is missing, the header is wrong, the key is absent, not base64 or not 32
 * bytes, or decryption fails; on success it sets LastLoadTimeMs and prints one timing line.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using Sentry;

namespace PBContainer
{
    // Standalone AES decrypt+load for BetSignal.dll.enc. Does NOT reference
    // BetSignalContainer.dll so we don't inadvertently bind to its statically
    // referenced DLL.
    internal static class AssemblyLoader
    {
        internal static long LastLoadTimeMs { get; private set; }

        internal static Assembly Load(string? betSignalKey = null)
        {
            // Whole-Load timer covers resource read + decrypt + Assembly.Load so the
            // console line reflects what the container actually pays at startup.
            var totalSw   = Stopwatch.StartNew();
            var phaseSw   = Stopwatch.StartNew();

            byte[] encBlob;
            using (var resStream = typeof(AssemblyLoader).Assembly
                       .GetManifestResourceStream("BetSignal.dll.enc")
                   ?? throw new InvalidOperationException(
                       "BetSignal.dll.enc is not embedded in ElveFen Bridge.exe. " +
                       "Rebuild the bridge — the EmbedBetSignalEnc MSBuild target must run."))
            using (var ms = new MemoryStream())
            {
                resStream.CopyTo(ms);
                encBlob = ms.ToArray();
            }
            long readMs = phaseSw.ElapsedMilliseconds;

            // The blob is a 2-byte header, a 16-byte IV and the ciphertext, so anything under 18
            // bytes or with a different header is rejected. For a 1,042-byte blob the IV is bytes
            // 2 to 17 and the ciphertext the remaining 1,024 bytes.
            if (encBlob.Length < 18 || encBlob[0] != 0x42 || encBlob[1] != 0x53)
                throw new InvalidDataException(
                    "BetSignal.dll.enc: corrupt or tampered (bad magic bytes)");

            var iv  = encBlob[2..18];
            var ct  = encBlob[18..];

            phaseSw.Restart();
            var key = LoadKey(betSignalKey);

            byte[] plain;
            try
            {
                // With the 32-byte key this is AES-256; a wrong key or damaged ciphertext usually
                // fails the PKCS7 padding check in TransformFinalBlock and throws.
                using var aes = Aes.Create();
                aes.Key     = key;
                aes.IV      = iv;
                aes.Mode    = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;

                using var dec = aes.CreateDecryptor();
                plain = dec.TransformFinalBlock(ct, 0, ct.Length);
            }
            finally
            {
                // Key and IV are wiped whether or not decryption succeeded; the plaintext is wiped
                // after loading, and its Length still feeds the size in the log line.
                Array.Clear(key, 0, key.Length);
                Array.Clear(iv,  0, iv.Length);
            }
            long decryptMs = phaseSw.ElapsedMilliseconds;

            phaseSw.Restart();
            var assembly = Assembly.Load(plain);
            long loadMs = phaseSw.ElapsedMilliseconds;

            Array.Clear(plain, 0, plain.Length);

            totalSw.Stop();
            // Set only when the whole load succeeds; a throw leaves the previous value in place.
            LastLoadTimeMs = totalSw.ElapsedMilliseconds;

            Console.WriteLine(
                $"[BetSignal] Loaded in {LastLoadTimeMs}ms " +
                $"(read={readMs}ms decrypt={decryptMs}ms clr-load={loadMs}ms) " +
                $"| enc={encBlob.Length / 1024}KB plain={plain.Length / 1024}KB");
            return assembly;
        }

        // The key is the key2 value the lobby forwarded in session_key.
        private static byte[] LoadKey(string? betSignalKey)
        {
            if (string.IsNullOrWhiteSpace(betSignalKey))
            {
                SentrySdk.AddBreadcrumb(message: "[BetSignal] key is null or empty");
                throw new InvalidOperationException("BetSignal decryption key was not supplied by the bridge (session_key's key2 field).");
            }
            else
            {
                Console.WriteLine("[BetSignal] Decryption key received from bridge");
            }

            byte[] key;
            try
            {
                // A base64 parse error is rethrown as InvalidOperationException with a breadcrumb,
                // so every key problem surfaces as the same exception type.
                key = Convert.FromBase64String(betSignalKey);
            }
            catch
            {
                SentrySdk.AddBreadcrumb(message: "[BetSignal] key is not valid base64");
                throw new InvalidOperationException("BetSignal decryption key is not valid base64.");
            }

            if (key.Length != 32)
            {
                SentrySdk.AddBreadcrumb(message: $"[BetSignal] key length is {key.Length}, expected 32 bytes");
                throw new InvalidOperationException($"BetSignal decryption key must decode to 32 bytes, got {key.Length}.");
            }

            return key;
        }
    }
}
