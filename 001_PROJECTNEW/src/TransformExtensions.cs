using UnityEngine;

public static class TransformExtensions
{
    /// <summary>
    /// The transform as the RectTransform a UI object has; null for a plain Transform.
    /// </summary>
    public static RectTransform AsRectTransform(this Transform transform) => transform as RectTransform;
}
