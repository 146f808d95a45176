// Stand-in for the Unity UI package (UnityEngine.EventSystems): pointer event data, the handler
// interfaces and the input modules; no input device sends events here, so only code calls the
// handlers.
namespace UnityEngine.EventSystems
{
    public interface IEventSystemHandler { }
    public interface IPointerEnterHandler : IEventSystemHandler { void OnPointerEnter(PointerEventData eventData); }
    public interface IPointerExitHandler : IEventSystemHandler { void OnPointerExit(PointerEventData eventData); }
    public interface IPointerDownHandler : IEventSystemHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData eventData); }

    public partial class BaseEventData { }

    public partial class PointerEventData : BaseEventData { }

    public abstract partial class BaseInputModule : UIBehaviour { }

    public abstract partial class PointerInputModule : BaseInputModule { }

    public partial class StandaloneInputModule : PointerInputModule { }
}
