using System;
using Deform;
using Unity.Mathematics;
using UnityEngine;
using Xunit;

namespace Program.Tests.Client.Effects
{
    [Collection("Unity")]
    public class DeformerTests
    {
        private static Vector3[] Deform(Deformer deformer, params Vector3[] vertices)
        {
            var data = new MeshData(deformer.transform, vertices);
            deformer.Process(data);
            // The vertex buffer holds float3 values, which are cast back to Vector3 for
            // comparison.
            return Array.ConvertAll(data.DynamicNative.VertexBuffer.ToArray(), v => (Vector3)v);
        }

        private static void Near(Vector3 expected, Vector3 actual, float tolerance = 1e-4f)
            => Assert.True((expected - actual).magnitude < tolerance, $"expected {expected:F4}, got {actual:F4}");

        [Fact]
        public void ConicalBend_RollsTheBandIntoAnArcOfItsLengthAndCarriesTheRestStraight()
        {
            var bend = new GameObject("card").AddComponent<ConicalBendDeformer>();
            bend.Angle = 90f;
            // The band runs from y 0 to 1. A length of 1 rolled through 90° gives radius 1 / (π/2)
            // ≈ 0.637.
            float r = 1f / (MathF.PI / 2f);

            var bent = Deform(bend, new Vector3(0f, 0f, 0f), new Vector3(0f, 1f, 0f), new Vector3(0f, 2f, 0f));

            Near(Vector3.zero, bent[0]);
            // The top of the band ends a quarter circle away, at (r, r).
            Near(new Vector3(r, r, 0f), bent[1]);
            // A point 1 past the band keeps going straight along +x by that 1.
            Near(new Vector3(r + 1f, r, 0f), bent[2]);
        }

        [Fact]
        public void DevelopableConeBend_KeepsLengthsOnTheSheet()
        {
            var bend = new GameObject("card").AddComponent<DevelopableConeBendDeformer>();
            bend.Angle = 120f;
            bend.ApexCurvature = 0.4f;
            bend.CreaseTilt = 10f;
            // Distances of h along y and along z must stay within 0.5 % after mapping, meaning the
            // sheet is bent without stretching.
            const float h = 1e-3f;

            foreach (var p in new[] { new Vector3(0f, 0.3f, 0.2f), new Vector3(0f, 0.8f, -0.5f), new Vector3(0f, 1.5f, 0.1f) })
            {
                var m = Deform(bend, p, p + new Vector3(0f, h, 0f), p + new Vector3(0f, 0f, h));
                Assert.InRange((m[0] - m[1]).magnitude / h, 0.995f, 1.005f);
                Assert.InRange((m[0] - m[2]).magnitude / h, 0.995f, 1.005f);
                // Makes sure the point actually left the x = 0 plane, so the length check is not
                // passing on an unbent sheet.
                Assert.NotEqual(0f, m[0].x + m[1].x);
            }
        }

        [Fact]
        public void ZeroBendOrEmptyBand_LeavesTheMeshAlone()
        {
            var p = new Vector3(0.2f, 0.5f, 0.3f);
            var conical = new GameObject("card").AddComponent<ConicalBendDeformer>();
            conical.Angle = 90f;
            conical.Factor = 0f;
            // Factor 0 means no bend at all.
            Assert.Equal(p, Deform(conical, p)[0]);
            conical.Factor = 1f;
            // Bottom above Top leaves an empty band, which must also change nothing.
            conical.Bottom = 0.5f;
            conical.Top = 0.2f;
            Assert.Equal(p, Deform(conical, p)[0]);

            var cone = new GameObject("card").AddComponent<DevelopableConeBendDeformer>();
            // An angle this small counts as no bend.
            cone.Angle = 0.0005f;
            Assert.Equal(p, Deform(cone, p)[0]);
            cone.Angle = 90f;
            cone.Top = -1f;
            Assert.Equal(p, Deform(cone, p)[0]);
        }

        [Fact]
        public void ConicalBend_FadesOutAlongTheCreaseOverTheSpan()
        {
            var bend = new GameObject("card").AddComponent<ConicalBendDeformer>();
            bend.Angle = 90f;
            var bent = Deform(bend, new Vector3(0f, 1f, 0f));
            // Span 2 fades the bend out along the crease (z). At z = 0 the full bend applies, and
            // at |z| ≥ 2 the point is left as it was.
            bend.Span = 2f;

            var tapered = Deform(bend, new Vector3(0f, 1f, 0f), new Vector3(0f, 1f, 2f), new Vector3(0f, 1f, -3f));

            Near(bent[0], tapered[0]);
            Near(new Vector3(0f, 1f, 2f), tapered[1]);
            Near(new Vector3(0f, 1f, -3f), tapered[2]);
        }

        [Theory]
        [InlineData(0f, 0f)]
        [InlineData(0.4f, 10f)]
        [InlineData(-0.7f, -20f)]
        public void ConeBend_FlapBeyondTheBandLeavesAtTheBendAngle(float apexCurvature, float creaseTilt)
        {
            var p = DevelopableConeBendMath.Prepare(0f, 1f, 120f, apexCurvature, creaseTilt);
            float3 a = DevelopableConeBendMath.Map(in p, new float3(0f, 3f, 0f));
            float3 b = DevelopableConeBendMath.Map(in p, new float3(0f, 3.1f, 0f));
            float3 c = DevelopableConeBendMath.Map(in p, new float3(0f, 3f, 0.1f));
            // The flap's normal comes from two short steps at y = 3, which is past the band. Its
            // angle to +x must equal the bend angle, to 0.1°.
            var normal = System.Numerics.Vector3.Normalize(System.Numerics.Vector3.Cross(
                new System.Numerics.Vector3(b.x - a.x, b.y - a.y, b.z - a.z), new System.Numerics.Vector3(c.x - a.x, c.y - a.y, c.z - a.z)));

            Assert.Equal(120.0, Math.Acos(normal.X) * 180.0 / Math.PI, 1);
        }

        [Fact]
        public void ConeBend_WithoutApexCurvatureIsTheConicalBendWithoutTaper()
        {
            var conical = new GameObject("card").AddComponent<ConicalBendDeformer>();
            conical.Angle = 75f;
            conical.Bottom = 0.25f;
            var points = new[] { new Vector3(0f, 0f, 0f), new Vector3(0.1f, 0.6f, 0.4f), new Vector3(0f, 1.8f, -1f) };
            var expected = Deform(conical, points);
            // A curvature of 1e-8 must take the cylinder path, and then it must match the conical
            // bend point for point.
            var p = DevelopableConeBendMath.Prepare(0.25f, 1f, 75f, 1e-8f, 0f);

            Assert.True(p.cylinder);
            for (int i = 0; i < points.Length; i++)
                Near(expected[i], (Vector3)DevelopableConeBendMath.Map(in p, points[i]));
        }

        [Theory]
        [InlineData(0f)]
        [InlineData(0.5f)]
        public void ConeBend_NegativeAngleLiftsTheSheetTheOtherWay(float apexCurvature)
        {
            var up = DevelopableConeBendMath.Prepare(0f, 1f, 100f, apexCurvature, 15f);
            var down = DevelopableConeBendMath.Prepare(0f, 1f, -100f, apexCurvature, 15f);

            foreach (var point in new[] { new float3(0f, 0.5f, 0.3f), new float3(0f, 2f, -0.4f) })
            {
                Vector3 a = DevelopableConeBendMath.Map(in up, point);
                Vector3 b = DevelopableConeBendMath.Map(in down, point);
                Assert.True(a.x > 0.01f);
                // Negating the angle mirrors the result across the x = 0 plane.
                Near(new Vector3(-a.x, a.y, a.z), b);
            }
        }
    }
}
