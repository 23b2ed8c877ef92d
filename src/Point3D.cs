/*
 * Mutable 3D point with a Euclidean distance and a 2D rotation about the origin that returns a new
 * point instead of changing this one.
 */
using System;

namespace Spatial.Geometry {
    public class Point3D : IPoint {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        public Point3D() {
        }

        /// <summary>
        /// RotateIn2d uses this private copy constructor so the new point starts with this point's
        /// Z.
        /// </summary>
        private Point3D(IPoint point) {
            copyFrom(point);
        }

        public double GetDistance(IPoint point) {
            var dx = X - point.X;
            var dy = Y - point.Y;
            var dz = Z - point.Z;

            return Math.Sqrt(dx*dx + dy*dy + dz*dz);
        }

        public void copyFrom(IPoint point) {
            X = point.X;
            Y = point.Y;
            Z = point.Z;
        }

        /// <summary>
        /// Rotates counterclockwise about the origin in the XY plane; the result keeps this point's
        /// Z. Example: (1,0) at 90 degrees gives about (0,1).
        /// </summary>
        public IPoint RotateIn2d(double angleInDegrees) {
            var result = new Point3D(this);
            var angleInRadians = Math.PI/180.0*angleInDegrees;

            // Both lines read this point's X and Y, not result's, so setting result.X first does
            // not feed into result.Y.
            result.X = X*Math.Cos(angleInRadians) - Y*Math.Sin(angleInRadians);
            result.Y = X*Math.Sin(angleInRadians) + Y*Math.Cos(angleInRadians);
            return result;
        }
    }
}
