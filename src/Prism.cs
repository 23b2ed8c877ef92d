/*
 * Box given by two corner points, with in-place scaling of every coordinate and a helper that
 * returns a prism whose TopLeft has the larger Z.
 */
namespace Spatial.Geometry {
    public class Prism {
        public IPoint TopLeft;
        public IPoint BottomRight;

        public Prism() {
            TopLeft = new Point3D();
            BottomRight = new Point3D();
        }

        public void ChangeByFactor(double inputGridUnitsToMeters) {
            TopLeft.X *= inputGridUnitsToMeters;
            TopLeft.Y *= inputGridUnitsToMeters;
            TopLeft.Z *= inputGridUnitsToMeters;
            BottomRight.X *= inputGridUnitsToMeters;
            BottomRight.Y *= inputGridUnitsToMeters;
            BottomRight.Z *= inputGridUnitsToMeters;
        }

        public void InvertZ() {
            var temp = BottomRight.Z;
            BottomRight.Z = TopLeft.Z;
            TopLeft.Z = temp;
        }

        public Prism ForceZPositiveUp() {
            // Returns this same instance when TopLeft is already higher. Otherwise it swaps the Z
            // values on a new copy and leaves the original unchanged. Equal Z values also take the
            // copy path.
            if (TopLeft.Z > BottomRight.Z) return this;

            var result = new Prism();
            result.TopLeft.copyFrom(TopLeft);
            result.BottomRight.copyFrom(BottomRight);
            result.InvertZ();
            return result;
        }
    }
}
