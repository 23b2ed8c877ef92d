/*
 * xUnit checks that pin down the geometry behaviour: the 3D distance on the 1-2-2 offsets whose
 * length is 3, a 90 degree turn about Z, copying, scaling in place, swapping the prism's Z values,
 * and when ForceZPositiveUp hands back the same prism or a new one. Results from square roots and
 * trigonometry are compared to 9 decimal places.
 */
using Xunit;

namespace Spatial.Geometry.Tests {
    public class GeometryTests {
        [Fact]
        public void GetDistanceIsStraightLineIn3d() {
            var origin = new Point3D();

            Assert.Equal(3, origin.GetDistance(new Point3D { X = 1, Y = 2, Z = 2 }), 9);
        }

        [Fact]
        public void PointDistanceTakesAbsoluteDifferencesThenSquaresThenRoot() {
            // Offsets 1, 2, 2 square to 1, 4, 4, which sum to 9 and give a root of 3.
            var distance = new PointDistance(new Point3D(), new Point3D { X = 1, Y = 2, Z = 2 });

            Assert.Equal(new[] { 1.0, 2.0, 2.0 }, new[] { distance.dX, distance.dY, distance.dZ });
            Assert.Equal(new[] { 1.0, 4.0, 4.0 }, new[] { distance.dXSquare, distance.dYSquare, distance.dZSquare });
            Assert.Equal(3, distance.Distance, 9);
        }

        [Fact]
        public void RotateIn2dTurnsCounterclockwiseIntoANewPointKeepingZ() {
            var point = new Point3D { X = 1, Y = 0, Z = 5 };

            var rotated = point.RotateIn2d(90);

            // NotSame together with the last assert shows that rotation returns a new point and
            // leaves the source as it was, while cos 90 and sin 90 carry (1, 0) to (0, 1).
            Assert.NotSame(point, rotated);
            Assert.Equal(0, rotated.X, 9);
            Assert.Equal(1, rotated.Y, 9);
            Assert.Equal(5, rotated.Z);
            Assert.Equal(new[] { 1.0, 0.0, 5.0 }, new[] { point.X, point.Y, point.Z });
        }

        [Fact]
        public void CopyFromTakesAllThreeCoordinates() {
            var target = new Point3D();

            target.copyFrom(new Point3D { X = 1, Y = 2, Z = 3 });

            Assert.Equal(new[] { 1.0, 2.0, 3.0 }, new[] { target.X, target.Y, target.Z });
        }

        [Fact]
        public void ChangeByFactorScalesAllSixCoordinatesInPlace() {
            var prism = new Prism {
                TopLeft = new Point3D { X = 1, Y = 2, Z = 3 },
                BottomRight = new Point3D { X = 4, Y = 5, Z = 6 }
            };

            // Both corners scale by 2, so (1, 2, 3) becomes (2, 4, 6) and (4, 5, 6) becomes (8,
            // 10, 12).
            prism.ChangeByFactor(2);

            Assert.Equal(new[] { 2.0, 4.0, 6.0 }, new[] { prism.TopLeft.X, prism.TopLeft.Y, prism.TopLeft.Z });
            Assert.Equal(new[] { 8.0, 10.0, 12.0 }, new[] { prism.BottomRight.X, prism.BottomRight.Y, prism.BottomRight.Z });
        }

        [Fact]
        public void InvertZSwapsTheTwoZValues() {
            var prism = NewPrism(1, 7);

            prism.InvertZ();

            Assert.Equal(7, prism.TopLeft.Z);
            Assert.Equal(1, prism.BottomRight.Z);
        }

        [Fact]
        public void ForceZPositiveUpKeepsAHigherTopAndOtherwiseCopies() {
            // A top Z of 7 above a bottom Z of 1 already points up, so the same instance comes
            // back.
            var higher = NewPrism(7, 1);
            Assert.Same(higher, higher.ForceZPositiveUp());

            var lower = NewPrism(1, 7);
            // A lower top gives a swapped copy with Z 7 over 1, while the original keeps 1 and 7.
            var forced = lower.ForceZPositiveUp();
            Assert.NotSame(lower, forced);
            Assert.Equal(7, forced.TopLeft.Z);
            Assert.Equal(1, forced.BottomRight.Z);
            Assert.Equal(1, lower.TopLeft.Z);
            Assert.Equal(7, lower.BottomRight.Z);

            var equal = NewPrism(4, 4);
            // Equal Z values do not count as a higher top, so a new prism with both Z values at 4
            // comes back.
            var copy = equal.ForceZPositiveUp();
            Assert.NotSame(equal, copy);
            Assert.Equal(4, copy.TopLeft.Z);
            Assert.Equal(4, copy.BottomRight.Z);
        }

        private static Prism NewPrism(double topLeftZ, double bottomRightZ) {
            // This relies on a new Prism already holding both corner points, since only their Z
            // values are set here.
            var prism = new Prism();
            prism.TopLeft.Z = topLeftZ;
            prism.BottomRight.Z = bottomRightZ;
            return prism;
        }
    }
}
