// Stand-in for the Unity UI package (UnityEngine.UI.Image, RawImage): an image holds its sprite.
namespace UnityEngine.UI
{
    public partial class Image : MaskableGraphic
    {
        [SerializeField] private Sprite m_Sprite;

        public Sprite sprite { get => m_Sprite; set => m_Sprite = value; }
    }

    public partial class RawImage : MaskableGraphic { }
}
