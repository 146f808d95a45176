/*
 * Holds the per-vertex point mapping for the developable cone bend. Prepare turns bottom, top,
 * angle, apex curvature and crease tilt into a parameter struct once per Process call. When the
 * curvature is not negligible, it also solves the cone's opening with SolveAzimuth. Map then runs
 * per vertex in axis-local space and picks MapCylinder or MapCone from the prepared cylinder flag,
 * so it relies on structs built by Prepare.
 */
using Unity.Mathematics;
using UnityEngine;

namespace Deform
{
    /// <summary>
    /// Point mapping of the developable cone bend. With a negligible apex curvature the
    /// mapping is a cylindrical bend about the crease line.
    /// </summary>
    public static class DevelopableConeBendMath
    {
        /// <summary>Apex curvatures with less magnitude than this (per mesh unit) are treated
        /// as a cylinder, avoiding a divide by zero.</summary>
        public const double CylinderCurvature = 1e-7;

        /// <summary>
        /// Each bisection step halves an interval no longer than π, so 64 steps shrink it below
        /// double precision.
        /// </summary>
        private const int SolveIterations = 64;

        public static DevelopableConeBendParams Prepare(float bottom, float top, float angleDegrees,
                                                        float apexCurvature, float creaseTiltDegrees)
        {
            var p = default(DevelopableConeBendParams);

            double angle = math.radians((double)angleDegrees);
            // Negative angles are handled by mirroring x in MapCone and solving with the absolute
            // angle.
            p.liftSign = angle >= 0 ? 1.0 : -1.0;
            p.bottom = bottom;
            p.angle = angle;

            double tilt = math.radians((double)creaseTiltDegrees);
            double sinT = math.sin(tilt);
            double cosT = math.cos(tilt);
            // Unit crease direction (creaseY, creaseZ) and the perpendicular flap direction
            // (flapY, flapZ) in the YZ plane; tilt 0 gives crease = +Z and flap = +Y.
            p.creaseY = sinT;
            p.creaseZ = cosT;
            p.flapY = cosT;
            p.flapZ = -sinT;

            // Height band measured along the flap direction, e.g. bounds 0..1 with a tilt of 60°
            // give 0.5.
            p.arcExtent = ((double)top - bottom) * cosT;
            // Example: arcExtent 1 and 90° give radius 2/π ≈ 0.637.
            p.radius = p.arcExtent / angle;

            double curvature = math.abs((double)apexCurvature);
            p.cylinder = curvature < CylinderCurvature;
            if (p.cylinder)
            {
                return p;
            }

            // The sign of the curvature picks the side of the peel axis the apex sits on.
            double sgn = apexCurvature >= 0.0 ? 1.0 : -1.0;
            // Distance from the crease's foot to the apex.
            double rho = 1.0 / curvature;

            // Apex at the curvature centre, one radius away from the crease's foot.
            p.w = new double3(0, -sgn * sinT, -sgn * cosT);
            p.v = new double3(0, cosT, -sinT);
            // w is the unit vector from apex to foot, and v is the in-plane direction
            // perpendicular to it, so the apex lies on the crease line. Example: curvature 0.5,
            // tilt 0 and bottom 0 put the apex at (0, 0, 2).
            p.apex = new double3(0, bottom, 0) - p.w * rho;

            double3 top3 = new double3(0, top, 0) - p.apex;
            // Azimuth of the band's top about the apex, measured from w toward v; in the example,
            // top 1 gives atan2(1, 2) ≈ 0.464.
            p.phiTop = math.atan2(math.dot(top3, p.v), math.dot(top3, p.w));

            p.psiTop = SolveAzimuth(p.phiTop, math.abs(angle));
            // A cone with half-angle α unrolls to a sector scaled by sin α, so flat azimuth phiTop
            // lands at cone azimuth psiTop when sinAlpha = phiTop / psiTop.
            p.sinAlpha = math.clamp(p.phiTop / p.psiTop, 0.0, 1.0);
            p.cosAlpha = math.sqrt(math.max(0.0, 1.0 - p.sinAlpha * p.sinAlpha));

            double3 x = new double3(1.0, 0.0, 0.0);
            // axisDir, e1 and e2 form an orthonormal frame about the cone axis. At cone azimuth 0
            // the direction equals w and the normal equals +X, so the cone joins the flat side
            // without a jump.
            p.axisDir = p.cosAlpha * p.w + p.sinAlpha * x;
            p.e1 = p.sinAlpha * p.w - p.cosAlpha * x;
            p.e2 = p.v;

            return p;
        }

        /// <summary>Solves Fold(ψ) = 1 − cos(dihedral) for ψ by bisection on [phiTop, π].</summary>
        private static double SolveAzimuth(double phiTop, double dihedral)
        {
            // The target is 0 for a flat dihedral and 2 for a full fold back.
            double target = 1.0 - math.cos(dihedral);
            // A top at or behind the apex azimuth leaves no cone to solve, so the dihedral itself
            // is used, floored so that dividing by psiTop stays finite.
            if (phiTop <= 0.0)
            {
                return math.max(dihedral, 1e-12);
            }
            // When even psi = π cannot reach the target, the opening is capped at π.
            if (target >= Fold(phiTop, System.Math.PI))
            {
                return System.Math.PI;
            }
            // Fold is 0 at psi = phiTop and grows with psi, since both its factors grow on that
            // range, so bisection closes in on the single root.
            double lo = phiTop, hi = System.Math.PI;
            for (int i = 0; i < SolveIterations; i++)
            {
                double mid = 0.5 * (lo + hi);
                if (Fold(phiTop, mid) < target)
                {
                    lo = mid;
                }
                else
                {
                    hi = mid;
                }
            }
            return math.max(0.5 * (lo + hi), phiTop);
        }

        /// <summary>
        /// Example: phiTop 0.464 and psi π give (1 − 0.0218) × 2 ≈ 1.956.
        /// </summary>
        private static double Fold(double phiTop, double psi)
        {
            double t = phiTop / psi;
            return (1.0 - t * t) * (1.0 - math.cos(psi));
        }

        public static float3 Map(in DevelopableConeBendParams p, float3 point)
        {
            return p.cylinder ? MapCylinder(in p, point) : MapCone(in p, point);
        }

        private static float3 MapCylinder(in DevelopableConeBendParams p, float3 point)
        {
            float creaseY = (float)p.creaseY;
            float creaseZ = (float)p.creaseZ;
            float flapY   = (float)p.flapY;
            float flapZ   = (float)p.flapZ;
            float arcExtent = (float)p.arcExtent;
            float radius    = (float)p.radius;
            float rawAngle  = (float)p.angle;

            // Splits the point, relative to the crease's foot, into a coordinate along the crease
            // and one across it along the flap; only the cross coordinate bends.
            float py = point.y - (float)p.bottom;
            float along = py * creaseY + point.z * creaseZ;
            float over  = py * flapY   + point.z * flapZ;

            float overClamped = math.min(arcExtent, math.max(0f, over));

            // The bend angle grows linearly with over and reaches the full signed angle at
            // arcExtent.
            float theta = overClamped / arcExtent * rawAngle;
            float cos0 = math.cos(math.PI - theta);
            float sin0 = math.sin(math.PI - theta);

            float paneY = radius * cos0 + radius - point.x * cos0;
            float paneZ = radius * sin0 - point.x * sin0;

            // Overshoot past the arc continues straight along its end tangent.
            if (over > arcExtent)
            {
                paneZ += -cos0 * (over - arcExtent);
                paneY += sin0  * (over - arcExtent);
            }
            else if (over < 0f)
            {
                // Here theta is 0, so cos0 = −1 and sin0 = 0; paneZ gets over back and the point
                // stays flat.
                paneZ += -cos0 * over;
                paneY += sin0  * over;
            }

            // Rebuilds Y and Z from the flap and crease directions. Worked: bounds 0..1, 90°, tilt
            // 0 and point (0, 1, 0) map to (0.637, 0.637, 0).
            return math.float3(
                paneY,
                (float)p.bottom + paneZ * flapY + along * creaseY,
                paneZ * flapZ + along * creaseZ
            );
        }

        private static float3 MapCone(in DevelopableConeBendParams p, float3 point)
        {
            // Mirrors x for negative angles so the cone is always built for a positive lift; the
            // return undoes the mirror.
            double3 c = math.double3(point.x * p.liftSign, point.y, point.z);

            // In-plane position about the apex, as azimuth and distance.
            double3 r = math.double3(0.0, c.y, c.z) - p.apex;
            double cosPhi  = math.dot(r, p.w);
            double sinPhi  = math.dot(r, p.v);
            double phi     = math.atan2(sinPhi, cosPhi);

            // Points on the flat side of the crease line are left as they are.
            if (phi <= 0.0)
            {
                return point;
            }

            double norm = math.sqrt(cosPhi * cosPhi + sinPhi * sinPhi);
            // Unit in-plane direction from the apex; r has no x part because the apex lies at x =
            // 0.
            double3 radial = r / norm;

            double3 dir;
            double3 domega;
            if (phi < p.phiTop)
            {
                // Flat azimuth phi becomes cone azimuth phi / sinAlpha, which keeps every distance
                // from the apex.
                double s = phi / p.sinAlpha;
                double3 t = math.cos(s) * p.e1 + math.sin(s) * p.e2;
                dir = p.sinAlpha * t + p.cosAlpha * p.axisDir;
                // domega is the unit direction that takes the place of +X, so the point's x
                // becomes an offset off the cone surface.
                domega = p.sinAlpha * p.axisDir - p.cosAlpha * t;
            }
            else
            {
                // Past the far corner the sheet keeps rotating in the plane reached at psiTop.
                double3 edge = math.cos(p.psiTop) * p.e1 + math.sin(p.psiTop) * p.e2;
                double3 tin = p.sinAlpha * edge + p.cosAlpha * p.axisDir;
                double3 omega0 = -math.sin(p.psiTop) * p.e1 + math.cos(p.psiTop) * p.e2;
                // The flat angle beyond phiTop is applied as a plain rotation of the last cone
                // direction.
                double u = phi - p.phiTop;
                dir = math.cos(u) * tin + math.sin(u) * omega0;
                domega = p.sinAlpha * p.axisDir - p.cosAlpha * edge;
            }

            double3 x = math.double3(1.0, 0.0, 0.0);
            // c equals apex + norm·radial + c.x·X, so this swaps radial for dir and X for domega
            // while keeping norm and c.x.
            double3 mapped = c + norm * (dir - radial) + c.x * (domega - x);
            return math.float3((float)(mapped.x * p.liftSign), (float)mapped.y, (float)mapped.z);
        }
    }
}
