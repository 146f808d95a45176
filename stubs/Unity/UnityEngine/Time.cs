// Stand-in for the Unity engine (UnityEngine.Time): advanced by UnityHost.Step.
namespace UnityEngine
{
    public static partial class Time
    {
        public static float deltaTime { get; internal set; }
        public static float unscaledDeltaTime { get; internal set; }
        public static float time { get; internal set; }
        public static float realtimeSinceStartup => (float)UnityHost.clock.Elapsed.TotalSeconds;
        public static int frameCount { get; internal set; }
    }
}
