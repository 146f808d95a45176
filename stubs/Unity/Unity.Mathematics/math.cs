// Stand-in for the Unity.Mathematics package (Unity.Mathematics.math): the functions the client's
// deformers call, computing for real.
using System;

namespace Unity.Mathematics
{
    public static partial class math
    {
        public const float PI = 3.14159265f;

        public static float2 float2(float x, float y) => new float2(x, y);
        public static float3 float3(float x, float y, float z) => new float3(x, y, z);
        public static float4 float4(float3 xyz, float w) => new float4(xyz, w);
        public static double3 double3(double x, double y, double z) => new double3(x, y, z);

        public static float4 mul(float4x4 m, float4 v) => new float4(
            m.c0.x * v.x + m.c1.x * v.y + m.c2.x * v.z + m.c3.x * v.w,
            m.c0.y * v.x + m.c1.y * v.y + m.c2.y * v.z + m.c3.y * v.w,
            m.c0.z * v.x + m.c1.z * v.y + m.c2.z * v.z + m.c3.z * v.w,
            m.c0.w * v.x + m.c1.w * v.y + m.c2.w * v.z + m.c3.w * v.w);

        public static float radians(float degrees) => degrees * (PI / 180f);
        public static double radians(double degrees) => degrees * (Math.PI / 180.0);
        public static float saturate(float x) => clamp(x, 0f, 1f);
        public static float clamp(float x, float a, float b) => max(a, min(b, x));
        public static double clamp(double x, double a, double b) => max(a, min(b, x));
        public static float abs(float x) => MathF.Abs(x);
        public static double abs(double x) => Math.Abs(x);
        public static float min(float x, float y) => x < y ? x : y;
        public static double min(double x, double y) => x < y ? x : y;
        public static float max(float x, float y) => x > y ? x : y;
        public static double max(double x, double y) => x > y ? x : y;
        public static float pow(float x, float y) => MathF.Pow(x, y);
        public static float sin(float x) => MathF.Sin(x);
        public static double sin(double x) => Math.Sin(x);
        public static float cos(float x) => MathF.Cos(x);
        public static double cos(double x) => Math.Cos(x);
        public static double sqrt(double x) => Math.Sqrt(x);
        public static double atan2(double y, double x) => Math.Atan2(y, x);
        public static double dot(double3 a, double3 b) => a.x * b.x + a.y * b.y + a.z * b.z;
    }
}
