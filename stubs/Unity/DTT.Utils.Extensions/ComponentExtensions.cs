// Stand-in for DTT's utilities package (DTT.Utils.Extensions): the component extension the client
// calls.
using UnityEngine;

namespace DTT.Utils.Extensions
{
    public static partial class ComponentExtensions
    {
        public static RectTransform GetRectTransform(this Component component) => component.transform as RectTransform;
    }
}
