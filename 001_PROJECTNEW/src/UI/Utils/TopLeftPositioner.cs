using UnityEngine;
using DTT.Utils.Extensions;


namespace UI.Utils
{
    /// <summary>
    /// Pins this element's top-left corner to the canvas's top-left plus offset, and re-applies
    /// when the canvas size changes.
    /// </summary>
    [RequireComponent(typeof(RectTransform))]
    public class TopLeftPositioner : MonoBehaviour
    {
        /// <summary>
        /// Must be assigned before Awake; otherwise nothing is ever positioned.
        /// </summary>
        public Canvas _canvas;

        [Tooltip("Offset from the screen top-left corner (x = right, y = down)")]
        [SerializeField] private Vector2 offset = Vector2.zero;

        private RectTransform _canvasRect;
        private RectTransform _rect;
        private Vector2 _lastCanvasSize;

        private void Awake()
        {
            _rect = transform.GetRectTransform();
            if (_canvas != null)
            {
                _canvasRect = _canvas.GetRectTransform();
            }
            Apply();
        }

        private void Update()
        {
            if (_canvasRect == null) return;

            // Only size changes are watched; moving or rescaling the canvas at the same size is
            // not re-applied.
            if (_canvasRect.rect.size != _lastCanvasSize)
            {
                Apply();
            }
        }

        /// <summary>
        /// The pivot is set to top-left so position refers to the corner. The offset is added in
        /// world units, not canvas units.
        /// </summary>
        private void Apply()
        {
            if (_canvasRect == null) return;

            _lastCanvasSize = _canvasRect.rect.size;

            // 1. Get the local coordinates of the TOP-LEFT corner of the Canvas
            // In local space, x = left, y = top
            Vector2 topLeftLocal = new Vector2(_canvasRect.rect.xMin, _canvasRect.rect.yMax);

            // 2. Convert that local point to World Space using the Canvas Transform
            // This correctly handles the Canvas's Pivot and Scale alignment
            Vector3 worldPos = _canvasRect.TransformPoint(topLeftLocal);

            // 3. Configure our UI element
            _rect.pivot = new Vector2(0, 1); // Anchor to Top-Left

            // 4. Position it in World Space, applying the margin offset
            // We add the offset x to Right, and subtract offset y to move Down
            _rect.position = worldPos + new Vector3(offset.x, -offset.y, 0);
        }
    }
}
