// Stand-in for the Unity engine: asset classes (sprites, textures, materials, fonts) that hold
// their names and values and draw nothing.
namespace UnityEngine
{
    public partial class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
    }

    public partial class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain) : this(width, height)
            => format = textureFormat;

        public TextureFormat format { get; } = TextureFormat.RGBA32;

        /// <summary>Nothing is rendered here, so the screen's pixels read are blank.</summary>
        public void ReadPixels(Rect source, int destX, int destY) { }

        public void Apply() { }
    }

    public enum TextureFormat { RGB24 = 3, RGBA32 = 4 }

    public sealed partial class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
            => new Sprite { texture = texture, rect = rect, name = texture?.name };
    }

    public partial class Material : Object { }


    public sealed partial class Font : Object { }
}
