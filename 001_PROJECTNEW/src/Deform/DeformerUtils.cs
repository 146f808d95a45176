using UnityEngine;

namespace Deform
{
    public static class DeformerUtils
    {
        /// <summary>
        /// Matrix from the mesh's local space into the axis transform's local space, where the
        /// deformers do their math.
        /// </summary>
        public static Matrix4x4 GetMeshToAxisSpace(Transform axis, Transform mesh)
        {
            return axis.worldToLocalMatrix * mesh.localToWorldMatrix;
        }
    }
}
