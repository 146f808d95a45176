// Stand-in for the Unity engine (UnityEngine.ImageConversion and ScreenCapture): a texture is
// encoded as a real PNG file of its size; nothing is rendered here, so its pixels are blank.
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
    public static partial class ImageConversion
    {
        /// <summary>Keeps the image bytes on the texture and takes a PNG's size from its header; it
        /// decodes no pixels.</summary>
        public static bool LoadImage(this Texture2D texture, byte[] data)
        {
            if (data == null || data.Length == 0)
            {
                return false;
            }

            texture.imageData = data;
            if (data.Length >= 24 && data[0] == 0x89 && data[1] == (byte)'P' && data[2] == (byte)'N' && data[3] == (byte)'G')
            {
                texture.width = (data[16] << 24) | (data[17] << 16) | (data[18] << 8) | data[19];
                texture.height = (data[20] << 24) | (data[21] << 16) | (data[22] << 8) | data[23];
            }

            return true;
        }

        public static byte[] EncodeToPNG(this Texture2D tex)
        {
            int channels = tex.format == TextureFormat.RGB24 ? 3 : 4;
            var header = new byte[13];
            WriteInt(header, 0, tex.width);
            WriteInt(header, 4, tex.height);
            header[8] = 8;
            header[9] = (byte)(channels == 3 ? 2 : 6);
            var raw = new MemoryStream();
            using (var z = new ZLibStream(raw, CompressionLevel.Fastest, true))
            {
                var row = new byte[1 + tex.width * channels];
                for (int y = 0; y < tex.height; y++) z.Write(row, 0, row.Length);
            }
            var png = new MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
            WriteChunk(png, "IHDR", header);
            WriteChunk(png, "IDAT", raw.ToArray());
            WriteChunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        private static void WriteChunk(Stream s, string type, byte[] data)
        {
            var chunk = new byte[8 + data.Length];
            WriteInt(chunk, 0, data.Length);
            for (int i = 0; i < 4; i++) chunk[4 + i] = (byte)type[i];
            data.CopyTo(chunk, 8);
            var crc = new byte[4];
            WriteInt(crc, 0, (int)Crc32(chunk, 4, chunk.Length - 4));
            s.Write(chunk);
            s.Write(crc);
        }

        private static uint Crc32(byte[] bytes, int start, int count)
        {
            uint crc = 0xFFFFFFFF;
            for (int i = start; i < start + count; i++)
            {
                crc ^= bytes[i];
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
            }
            return ~crc;
        }

        private static void WriteInt(byte[] b, int at, int v)
        {
            b[at] = (byte)(v >> 24);
            b[at + 1] = (byte)(v >> 16);
            b[at + 2] = (byte)(v >> 8);
            b[at + 3] = (byte)v;
        }
    }

    public static partial class ScreenCapture
    {
        public static void CaptureScreenshot(string filename)
            => File.WriteAllBytes(filename, new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, false).EncodeToPNG());
    }

    public partial class Texture2D
    {
        public byte[] imageData { get; internal set; }
    }
}
