/*
 * Computes the straight-line distance between two points on construction and keeps the absolute
 * per-axis differences and their squares as public properties alongside the result.
 */
using System;

namespace Spatial.Geometry {
    public class PointDistance {
        public double dX { get; set; }
        public double dY { get; set; }
        public double dZ { get; set; }
        public double dXSquare { get; set; }
        public double dYSquare { get; set; }
        public double dZSquare { get; set; }
        public double Distance { get; set; }

        public PointDistance(IPoint point1, IPoint point2) {
            // Order matters: the squares read dX to dZ, and the distance reads the squares. For
            // example, (0,0,0) to (3,4,0) gives 3,4,0, then 9,16,0, then 5.
            CalculateLengths(point1, point2);
            CalculateLengthSquares();

            CalculateDistance();
        }

        public void CalculateLengths(IPoint point1, IPoint point2) {
            dX = Math.Abs(point1.X - point2.X);
            dY = Math.Abs(point1.Y - point2.Y);
            dZ = Math.Abs(point1.Z - point2.Z);
        }

        public void CalculateLengthSquares() {
            dXSquare = dX*dX;
            dYSquare = dY*dY;
            dZSquare = dZ*dZ;
        }

        private void CalculateDistance() {
            Distance = Math.Sqrt(dXSquare + dYSquare + dZSquare);
        }
    }
}
