/*
 * Console demo that builds a few points and a prism, runs each geometry operation once and prints
 * the result. Every step works on its own fresh values except the prism, which is scaled in place
 * before ForceZPositiveUp reads it.
 */
using System;

namespace Spatial.Geometry.Example {
    public class Program {
        public static void Main() {
            var origin = new Point3D();
            var point = new Point3D { X = 1, Y = 2, Z = 2 };
            // From the origin to (1, 2, 2) the straight-line distance is sqrt(1 + 4 + 4) = 3.
            Console.WriteLine($"Distance from {Text(origin)} to {Text(point)}: {origin.GetDistance(point)}");

            // The same 1, 2, 2 offsets square to 1, 4, 4, so the step-by-step distance is also 3.
            var steps = new PointDistance(point, origin);
            Console.WriteLine($"Differences: {steps.dX}, {steps.dY}, {steps.dZ}");
            Console.WriteLine($"Squares: {steps.dXSquare}, {steps.dYSquare}, {steps.dZSquare}");
            Console.WriteLine($"Distance by steps: {steps.Distance}");

            var turning = new Point3D { X = 1, Y = 0, Z = 5 };
            Console.WriteLine($"{Text(turning)} rotated by 90 degrees: {Text(turning.RotateIn2d(90))}");

            var copy = new Point3D();
            copy.copyFrom(point);
            Console.WriteLine($"Copy of {Text(point)}: {Text(copy)}");

            var prism = new Prism {
                TopLeft = new Point3D { X = 1, Y = 2, Z = 0 },
                BottomRight = new Point3D { X = 3, Y = 4, Z = 5 }
            };
            // Scaling works in place, so the printed corners are (2, 4, 0) and (6, 8, 10), and the
            // next step sees top Z 0 below bottom Z 10.
            prism.ChangeByFactor(2);
            Console.WriteLine($"Prism scaled by 2: {Text(prism.TopLeft)} to {Text(prism.BottomRight)}");

            var up = prism.ForceZPositiveUp();
            Console.WriteLine($"Forced positive up: {Text(up.TopLeft)} to {Text(up.BottomRight)}");
        }

        private static string Text(IPoint point) {
            // The 0.### format prints at most three decimals with no trailing zeros.
            return $"({point.X:0.###}, {point.Y:0.###}, {point.Z:0.###})";
        }
    }
}
