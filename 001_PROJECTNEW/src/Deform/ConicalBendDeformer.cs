/*
 * Bends mesh vertices along an arc in axis-local XY and fades the bent band out along axis-local
 * Z. Process multiplies Angle by Factor. It returns the incoming dependency untouched when that
 * angle is near zero or when Top equals Bottom. Otherwise it schedules a Burst job over every
 * vertex in batches of 64, chained after that dependency. Each job step moves one vertex into axis
 * space, bends it there, and writes it back through the inverse matrix into the same VertexBuffer
 * slot.
 */
using Unity.Burst;
using Unity.Collections;
using Unity.Jobs;
using Unity.Mathematics;
using UnityEngine;

namespace Deform
{
    [Deformer(Name = "Conical Bend", Description = "Bend that fades out along the crease", Type = typeof(ConicalBendDeformer))]
    public class ConicalBendDeformer : Deformer, IFactor
    {
        /// <summary>
        /// Scales Angle before bending; a factor of 0 turns the bend off through the
        /// minValidBendAngle check.
        /// </summary>
        [SerializeField, HideInInspector] private float factor = 1.0f;
        public float Factor { get { return factor; } set { factor = value; } }

        public float Angle { get { return angle; } set { angle = value; } }
        [SerializeField, HideInInspector] private float angle = 0.0f;

        /// <summary>
        /// The setter keeps Top at or above Bottom, e.g. setting Top to -1 while Bottom is 0 stores
        /// 0.
        /// </summary>
        public float Top { get { return top; } set { top = Mathf.Max(value, bottom); } }
        [SerializeField, HideInInspector] private float top = 1.0f;

        /// <summary>
        /// The setter keeps Bottom at or below Top, mirroring the Top setter.
        /// </summary>
        public float Bottom { get { return bottom; } set { bottom = Mathf.Min(value, top); } }
        [SerializeField, HideInInspector] private float bottom = 0.0f;

        /// <summary>
        /// Limited clamps the bend at this bound and continues past it in a straight line; any
        /// other mode leaves y unclamped, so the arc keeps curving.
        /// </summary>
        public BoundsMode TopMode { get { return topMode; } set { topMode = value; } }
        [SerializeField, HideInInspector] private BoundsMode topMode = BoundsMode.Limited;

        public BoundsMode BottomMode { get { return bottomMode; } set { bottomMode = value; } }
        [SerializeField, HideInInspector] private BoundsMode bottomMode = BoundsMode.Limited;

        // Length along the local Z-axis over which the conical taper is applied.
        public float Span { get { return span; } set { span = value; } }
        [SerializeField, HideInInspector] private float span = 0.0f;

        // Exponent applied to the taper profile. Higher values make the bend fade out more quickly.
        public float Taper
        {
            get { return taper; }
            // Held at 0.05 or more, because a taper of 0 would make pow return 1 everywhere and
            // remove the fade; Process applies the same floor again.
            set { taper = Mathf.Max(0.05f, value); }
        }
        [SerializeField, HideInInspector] private float taper = 1.5f;

        public Transform Axis
        {
            get
            {
                // Falls back to the deformer's own transform when no axis is assigned, and stores
                // it.
                if (axis == null)
                {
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

        /// <summary>
        /// Threshold in degrees on Angle * Factor, below which Process skips the job.
        /// </summary>
        [HideInInspector]
        public float minValidBendAngle = 0.001f;

        public override JobHandle Process(MeshData data, JobHandle dependency = default)
        {
            float theta = Angle * Factor;

            if (Mathf.Abs(theta) < minValidBendAngle)
            {
                return dependency;
            }

            // Equal bounds would give a zero radius and an infinite bendUpto in the job.
            if (Mathf.Approximately(Top, Bottom))
            {
                return dependency;
            }

            // Matrix into the axis transform's local space; the job bends there and uses the
            // inverse to return.
            Matrix4x4 matrix = DeformerUtils.GetMeshToAxisSpace(Axis, data.Target.GetTransform());

            return new ConicalBendJob()
            {
                angle = theta,
                top = Top,
                bottom = Bottom,
                limitTop = TopMode == BoundsMode.Limited,
                limitBottom = BottomMode == BoundsMode.Limited,
                span = Span,
                taper = Mathf.Max(0.05f, Taper),
                meshToAxis = matrix,
                axisToMesh = matrix.inverse,
                vertices = data.DynamicNative.VertexBuffer
            }
            .Schedule(data.Length, 64, dependency);
        }

        [BurstCompile(CompileSynchronously = true)]
        public struct ConicalBendJob : IJobParallelFor
        {
            public float angle;
            public float top;
            public float bottom;
            public bool limitTop;
            public bool limitBottom;

            public float span;
            public float taper;

            public float4x4 meshToAxis;
            public float4x4 axisToMesh;
            public NativeArray<float3> vertices;

            public void Execute(int index)
            {
                float4 vertexV4 = math.mul(meshToAxis, math.float4(vertices[index], 1.0f));
                float4 v = vertexV4;
                float theta = math.radians(angle);

                // Arc radius chosen so the band bottom..top spans exactly theta radians, e.g. top
                // 1, bottom 0 and Angle 90 give 1 / (π/2) ≈ 0.637.
                float radius = (top - bottom) / theta;

                // Blend factor is 1 at z = 0 and falls to 0 at |z| = Span. When Span == 0 the
                // factor is held at 1.0, producing a standard (non-tapered) bend.
                float blend = 1f;
                if (span > 1e-6f)
                {
                    float normalised = math.saturate(1f - math.abs(v.z) / span);
                    // Example: Span 2, Taper 1.5 and z = 1 give normalised 0.5 and blend ≈ 0.354.
                    blend = math.pow(normalised, taper);
                }

                // The lower bend bound rises toward top as blend falls. With blend 0.354 and
                // bounds 0..1 it is ≈ 0.646, so only y from 0.646 to 1 bends; at blend 0 it equals
                // top and the band is empty.
                float yBottomLocal = bottom + (top - bottom) * (1f - blend);

                float yFinal = v.y;

                if (limitTop)
                {
                    yFinal = math.min(top, yFinal);
                }

                if (limitBottom)
                {
                    // Clamped against the shifted lower bound rather than Bottom, so the fade also
                    // moves where the bend starts.
                    yFinal = math.max(yBottomLocal, yFinal);
                }

                // Arc angle in radians reached by this vertex: 0 at the lower bound, theta at top.
                float bendUpto = (yFinal - yBottomLocal) / radius;
                // cos(π − b) = −cos b, so at b = 0 the formula below leaves x unchanged and gives
                // y 0 relative to the lower bound.
                float cb = math.cos(math.PI - bendUpto);
                float sb = math.sin(math.PI - bendUpto);

                // Places the point on a circle of the given radius centred at x = radius, with the
                // vertex's x acting as an offset along the circle's normal. Worked: radius 0.637,
                // b = π/2 and x = 0 give (0.637, 0.637).
                v.xy = math.float2(radius * cb + radius - (v.x * cb), radius * sb - (v.x * sb));

                // End caps: points beyond a bend limit continue straight along the boundary.
                if (limitTop && vertexV4.y > top)
                {
                    // Adds the overshoot past top along the arc's end tangent (sb, −cb).
                    v.y += -cb * (vertexV4.y - top);
                    v.x += sb * (vertexV4.y - top);
                }
                else if (limitBottom && vertexV4.y < yBottomLocal)
                {
                    // Below the lower bound b is 0, so cb = −1 and sb = 0, and the point keeps its
                    // original y offset and stays flat.
                    v.y += -cb * (vertexV4.y - yBottomLocal);
                    v.x += sb * (vertexV4.y - yBottomLocal);
                }

                // Shifts back from the lower-bound origin to axis-space y.
                v.y += yBottomLocal;

                // w stays 1, so the inverse matrix returns the point to mesh space.
                vertices[index] = math.mul(axisToMesh, v).xyz;
            }
        }
    }
}
