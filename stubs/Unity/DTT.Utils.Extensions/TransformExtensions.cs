// Stand-in for DTT's Utils package (DTT.Utils.Extensions): the transform extensions the client calls.
using UnityEngine;

namespace DTT.Utils.Extensions
{
    public static class TransformExtensions
    {
        public static RectTransform GetRectTransform(this Transform transform) => transform as RectTransform;
    }
}
