// Stand-in for the Unity UI package (UnityEngine.EventSystems): pointer event data and the handler
// interfaces; no input device sends events here, so only code calls the handlers. The input
// modules keep pointer data by id and what was pressed, and raycast nothing.
namespace UnityEngine.EventSystems
{
    public interface IEventSystemHandler { }
    public interface IPointerEnterHandler : IEventSystemHandler { void OnPointerEnter(PointerEventData eventData); }
    public interface IPointerExitHandler : IEventSystemHandler { void OnPointerExit(PointerEventData eventData); }
    public interface IPointerDownHandler : IEventSystemHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IPointerUpHandler : IEventSystemHandler { void OnPointerUp(PointerEventData eventData); }
    public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData eventData); }

    public partial class BaseEventData { }

    public partial class PointerEventData : BaseEventData
    {
        public enum InputButton { Left, Right, Middle }

        public Vector2 position { get; set; }
        public InputButton button { get; set; }
        public GameObject pointerEnter { get; set; }
        public GameObject pointerPress { get; set; }
        public Vector2 delta { get; set; }
        public bool dragging { get; set; }
    }

    public abstract partial class BaseInputModule : UIBehaviour { }

    public abstract partial class PointerInputModule : BaseInputModule
    {
        private readonly System.Collections.Generic.Dictionary<int, PointerEventData> pointerData = new System.Collections.Generic.Dictionary<int, PointerEventData>();

        /// <summary>Finds the pointer's data, making it when asked; true when it was made.</summary>
        protected bool GetPointerData(int id, out PointerEventData data, bool create)
        {
            if (pointerData.TryGetValue(id, out data) || !create) return false;
            data = new PointerEventData();
            pointerData[id] = data;
            return true;
        }

        /// <summary>
        /// Unity zeroes delta on any press, sets the Left button and raycasts for the hovered
        /// object; this stub zeroes delta only for a new pointer and casts no ray.
        /// </summary>
        protected PointerEventData GetTouchPointerEventData(Touch input, out bool pressed, out bool released)
        {
            bool created = GetPointerData(input.fingerId, out var data, true);
            data.delta = created ? Vector2.zero : input.position - data.position;
            data.position = input.position;
            pressed = created || input.phase == TouchPhase.Began;
            released = input.phase == TouchPhase.Canceled || input.phase == TouchPhase.Ended;
            return data;
        }

        /// <summary>
        /// Unity weighs the drag threshold and sends drag events; here nothing is sent and dragging
        /// just follows pointerPress.
        /// </summary>
        protected virtual void ProcessDrag(PointerEventData pointerEvent) => pointerEvent.dragging = pointerEvent.pointerPress != null;
    }

    public partial class StandaloneInputModule : PointerInputModule
    {
        /// <summary>
        /// Empty body here; Unity's Process reads input and sends the pointer events.
        /// </summary>
        public virtual void Process() { }

        protected void ProcessTouchPress(PointerEventData pointerEvent, bool pressed, bool released)
        {
            if (pressed) pointerEvent.pointerPress = pointerEvent.pointerEnter;
            if (released)
            {
                pointerEvent.pointerPress = null;
                pointerEvent.dragging = false;
            }
        }
    }
}
