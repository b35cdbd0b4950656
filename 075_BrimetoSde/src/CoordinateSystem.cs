using System;
using Brimeto.Sde.Ext;

namespace Brimeto.Sde
{
    /// <summary>
    /// Represent a user defined coordinate system for the 3D space where we position the data
    /// </summary>
    public class CoordinateSystem : IEquatable<CoordinateSystem>
    {
        /// <summary>
        /// Creates a coordinate system
        /// coordinates are defined relatively to a default origin
        /// </summary>
        public CoordinateSystem()
        {

        }

        /// <summary>
        /// Creates a coordinate system
        /// all parameters accepted in the constructor are in meters and the data is positioned relatively
        /// to where the stream origin is set
        /// where x is the vector pointing up, y is the one pointing on the right and z the one pointing in the direction of the scan
        /// </summary>
        /// <param name="originPositoninmeter"></param>
        /// <param name="xDirection"></param>
        /// <param name="yDirection"></param>
        /// <param name="zDirection"></param>
        public CoordinateSystem(Point3D originPositoninmeter, Vector3D xDirection, Vector3D yDirection, Vector3D zDirection)
        {
            OriginPositionInmeter = originPositoninmeter;
            XDirection = xDirection;
            YDirection = yDirection;
            ZDirection = zDirection;
        }

        /// <summary>
        /// Creates a coordinate system
        /// all parameters accepted in the constructor are in meters and the data is positioned relatively
        /// to where the stream origin is set
        /// </summary>
        /// <param name="originPosition"></param>
        /// <param name="Direction"></param>
        /// <remarks>The x axes will point to the rotated up vector, y axes will point to the rotated right vector and z axes will point in the same direction that we are looking.</remarks>
        public CoordinateSystem(Point3D originPosition, Quaternion Direction)
        {
            OriginPositionInmeter = originPosition;

            // We define our orientation matrix.
            Matrix3D mat = Matrix3D.Identity;
            // Rotating the identity leaves the rotation in the columns, so each column becomes one
            // axis.
            mat.Rotate(Direction);

            // Extract the vectors
            XDirection = new Vector3D(mat.M11, mat.M21, mat.M31);
            YDirection = new Vector3D(mat.M12, mat.M22, mat.M32);
            ZDirection = new Vector3D(mat.M13, mat.M23, mat.M33);
        }

        public Vector3D XDirection { get; set; }
        public Vector3D YDirection { get; set; }
        public Vector3D ZDirection { get; set; }
        public Point3D OriginPositionInmeter { get; set; }

        /// <summary>
        /// Tolerant equality without a matching GetHashCode, so instances must not be relied on as
        /// hash keys.
        /// </summary>
        public bool Equals(CoordinateSystem other)
        {
            return NearlyEquals(this, other);
        }

        public static bool NearlyEquals(CoordinateSystem a, CoordinateSystem b)
        {
            // Two nulls compare as not equal, and so does a null against any instance.
            return a != null && b != null &&
                   NearlyEquals(a.OriginPositionInmeter, b.OriginPositionInmeter) &&
                   NearlyEquals(a.XDirection, b.XDirection) &&
                   NearlyEquals(a.YDirection, b.YDirection) &&
                   NearlyEquals(a.ZDirection, b.ZDirection);
        }

        public static bool NearlyEquals(Vector3D a, Vector3D b)
        {
            // Each component may differ by up to 0.00001 meters, so origins 0.000005 apart count
            // as equal while 0.00002 apart do not.
            return Math.Abs(a.X - b.X) < 0.00001 &&
                    Math.Abs(a.Y - b.Y) < 0.00001 &&
                    Math.Abs(a.Z - b.Z) < 0.00001;
        }

        public static bool NearlyEquals(Point3D a, Point3D b)
        {
            return Math.Abs(a.X - b.X) < 0.00001 &&
                    Math.Abs(a.Y - b.Y) < 0.00001 &&
                    Math.Abs(a.Z - b.Z) < 0.00001;
        }
    }
}
