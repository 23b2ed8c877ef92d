/*
 * Mutable 3D point contract, implemented by Point3D and used by PointDistance and Prism.
 */
namespace Spatial.Geometry {
    public interface IPoint {
        double X { get; set; }
        double Y { get; set; }
        double Z { get; set; }
        IPoint RotateIn2d(double angleInDegrees);
        void copyFrom(IPoint iPoint);
    }
}
