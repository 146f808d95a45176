using System;
using Unity.Burst;
using Unity.Collections;
using Unity.Jobs;
using Unity.Mathematics;
using UnityEngine;

namespace Deform
{
    [Deformer(Name = "Developable Cone Bend", Description = "Stretch-free conical bend that opens out into a cylindrical bend", Type = typeof(DevelopableConeBendDeformer))]
    public class DevelopableConeBendDeformer : Deformer, IFactor
    {
        [SerializeField, HideInInspector] private float factor = 1.0f;
        public float Factor { get { return factor; } set { factor = value; } }

        public float Angle { get { return angle; } set { angle = value; } }
        [SerializeField, HideInInspector] private float angle = 0.0f;

        /// <summary>
        /// Unlike ConicalBendDeformer there is no clamping. Process skips a reversed or empty
        /// range.
        /// </summary>
        public float Top { get { return top; } set { top = value; } }
        [SerializeField, HideInInspector] private float top = 1.0f;

        public float Bottom { get { return bottom; } set { bottom = value; } }
        [SerializeField, HideInInspector] private float bottom = 0.0f;

        /// <summary>
        /// Signed inverse distance from the crease's foot on the peel axis to the cone's apex, in
        /// mesh units. 0 = the apex is at infinity and this is exactly a cylindrical bend about the
        /// crease line, matching BendDeformer. The sign says which side of the peel axis (axis-local
        /// +Z or -Z) the apex sits on; the curl is tightest at that end of the crease and its radius
        /// grows linearly with distance from the apex.
        /// </summary>
        [Tooltip("Signed inverse distance from the crease's foot on the peel axis to the cone's apex, " +
                 "in mesh units. 0 = the apex is at infinity and this is exactly a cylindrical bend about " +
                 "the crease line, matching BendDeformer. The sign says which side of the peel axis " +
                 "(axis-local +Z or -Z) the apex sits on; the curl is tightest at that end of the crease " +
                 "and its radius grows linearly with distance from the apex.")]
        public float ApexCurvature { get { return apexCurvature; } set { apexCurvature = value; } }
        [SerializeField, HideInInspector] private float apexCurvature = 0.0f;

        /// <summary>
        /// Rotation of the crease line in the card plane about its foot on the peel axis, in degrees.
        /// Positive turns the crease's +Z end toward +Y (into the flap). 0 = the crease runs straight
        /// along axis-local Z, as BendDeformer's does.
        /// </summary>
        [Tooltip("Rotation of the crease line in the card plane about its foot on the peel axis, in " +
                 "degrees. Positive turns the crease's +Z end toward +Y (into the flap). 0 = the crease " +
                 "runs straight along axis-local Z, as BendDeformer's does.")]
        public float CreaseTilt { get { return creaseTilt; } set { creaseTilt = value; } }
        [SerializeField, HideInInspector] private float creaseTilt = 0.0f;

        public Transform Axis
        {
            get
            {
                if (axis == null)
                {
                    // With no axis assigned, the deformer's own transform is used.
                    axis = transform;
                }

                return axis;
            }

            set { axis = value; }
        }
        [SerializeField, HideInInspector] private Transform axis;

        public override DataFlags DataFlags
        {
            get
            {
                return DataFlags.Vertices;
            }
        }

        [HideInInspector]
        public float minValidBendAngle = 0.001f;

        public override JobHandle Process(MeshData data, JobHandle dependency = default)
        {
            float theta = Angle * Factor;

            // A nonzero angle and positive range are required, because Prepare divides by both.
            if (Mathf.Abs(theta) < minValidBendAngle || Top - Bottom < 1e-7f)
            {
                return dependency;
            }

            Matrix4x4 matrix = DeformerUtils.GetMeshToAxisSpace(Axis, data.Target.GetTransform());

            return new DevelopableConeBendJob()
            {
                parameters = DevelopableConeBendMath.Prepare(Bottom, Top, theta, ApexCurvature, CreaseTilt),
                meshToAxis = matrix,
                axisToMesh = matrix.inverse,
                vertices = data.DynamicNative.VertexBuffer
            }
            .Schedule(data.Length, 64, dependency);
        }

        [BurstCompile(CompileSynchronously = true)]
        public struct DevelopableConeBendJob : IJobParallelFor
        {
            public DevelopableConeBendParams parameters;
            public float4x4 meshToAxis;
            public float4x4 axisToMesh;
            public NativeArray<float3> vertices;

            public void Execute(int index)
            {
                // Mapped in axis space, then returned to mesh space.
                float4 v = math.mul(meshToAxis, math.float4(vertices[index], 1f));
                float3 mapped = DevelopableConeBendMath.Map(in parameters, v.xyz);
                vertices[index] = math.mul(axisToMesh, math.float4(mapped, 1f)).xyz;
            }
        }
    }
}
