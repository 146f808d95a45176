// Stand-in for the Unity engine (UnityEngine.ImageConversion): LoadImage keeps the image bytes on
// the texture and takes a PNG's size from its header; it decodes no pixels.
namespace UnityEngine
{
    public static class ImageConversion
    {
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
    }

    public partial class Texture2D
    {
        public byte[] imageData { get; internal set; }
    }
}
