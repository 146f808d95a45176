// Stand-in for SkiaSharp.Unity's SkottiePlayerV2 (continued): the render resolution it was given,
// the animation-init hook and playing from the start.
using System;

namespace SkiaSharp.Unity
{
    public partial class SkottiePlayerV2
    {
        public bool customResolution;
        public Action OnAnimationInit;
        private (int, int) resolution = (512, 512);

        public (int, int) GetResolution() => resolution;

        public void SetResolution(int width, int height) => resolution = (width, height);

        public void PlayAnimation(bool fromStart) => PlayAnimation();
    }
}
