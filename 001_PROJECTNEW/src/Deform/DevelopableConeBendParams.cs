using Unity.Mathematics;

namespace Deform
{
    /// <summary>
    /// Values of one developable cone bend that DevelopableConeBendMath.Prepare works out once and
    /// Map reads for every vertex.
    /// </summary>
    public struct DevelopableConeBendParams
    {
        // Both mappings.
        public double liftSign;
        public double bottom;
        public double angle;
        public bool cylinder;

        // The cylinder: crease and flap directions in the y-z plane, band length and radius.
        public double creaseY;
        public double creaseZ;
        public double flapY;
        public double flapZ;
        public double arcExtent;
        public double radius;

        // The cone: apex and in-plane frame (w toward the crease foot, v across), the far
        // corner's azimuths, the half-angle and the frame of the cone's axis.
        public double3 apex;
        public double3 w;
        public double3 v;
        public double phiTop;
        public double psiTop;
        public double sinAlpha;
        public double cosAlpha;
        public double3 axisDir;
        public double3 e1;
        public double3 e2;
    }
}
