// Stand-in for the Unity UI package (UnityEngine.UI.Graphic): a UI element with a colour; it draws
// nothing.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public abstract partial class Graphic : UIBehaviour
    {
        [SerializeField] private Color m_Color = Color.white;

        public virtual Color color { get => m_Color; set => m_Color = value; }
        public Canvas canvas => GetComponentInParent<Canvas>(true);
    }

    public abstract partial class MaskableGraphic : Graphic { }
}
