// Stand-in for the Deform package (Keenan Woodall's Deform): the deformer base, its attribute and
// the mesh data a deformer's job changes. No Deformable component runs the deformers here: a host
// builds MeshData from a transform and vertices and calls Process.
using System;
using Unity.Collections;
using Unity.Jobs;
using Unity.Mathematics;
using UnityEngine;

namespace Deform
{
    [Flags]
    public enum DataFlags { None = 0, Vertices = 1 }

    public enum BoundsMode { Unlimited, Limited }

    public interface IFactor
    {
        float Factor { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DeformerAttribute : Attribute
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public Type Type { get; set; }
    }

    public abstract partial class Deformer : MonoBehaviour
    {
        public abstract DataFlags DataFlags { get; }
        public abstract JobHandle Process(MeshData data, JobHandle dependency = default);
    }

    /// <summary>The object whose mesh is deformed.</summary>
    public partial class MeshTarget
    {
        private readonly Transform transform;
        public MeshTarget(Transform transform) => this.transform = transform;
        public Transform GetTransform() => transform;
    }

    public partial struct NativeMeshData
    {
        public NativeArray<float3> VertexBuffer;
    }

    public partial class MeshData
    {
        public MeshData(Transform target, Vector3[] vertices)
        {
            Target = new MeshTarget(target);
            DynamicNative.VertexBuffer = new NativeArray<float3>(Array.ConvertAll(vertices, v => (float3)v), Allocator.Persistent);
        }

        public MeshTarget Target { get; }
        public NativeMeshData DynamicNative;
        public int Length => DynamicNative.VertexBuffer.Length;
    }
}
