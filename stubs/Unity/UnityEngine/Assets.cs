// Stand-in for the Unity engine: asset classes (sprites, textures, materials, fonts) that hold
// their names and draw nothing.
namespace UnityEngine
{
    public partial class Texture : Object { }

    public partial class Texture2D : Texture { }

    public sealed partial class Sprite : Object { }

    public partial class Material : Object { }

    public sealed partial class Font : Object { }
}
