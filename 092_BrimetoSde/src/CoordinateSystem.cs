using System;
using System.Windows.Media.Media3D;

namespace Brimeto.Sde
{
    /// <summary>
    /// Allows to translate and rotate points using a 3D source point. See SDE_API documentation for further details.
    /// </summary>
    public class CoordinateSystem : IEquatable<CoordinateSystem>
    {
        #region creation and destruction

        /// <summary>
        /// CoordinateSystem constructor. Sets the origin and direction of the 3D coordinate set.
        /// </summary>
        /// <param name="originPositoninmeter">Position of the origin</param>
        /// <param name="xDirection">Unit vector along X-direction</param>
        /// <param name="yDirection">Unit vector along Y-direction</param>
        /// <param name="zDirection">Unit vector along Z=direction</param>
        public CoordinateSystem(Point3D originPositoninmeter,
                                     Vector3D xDirection,
                                     Vector3D yDirection,
                                     Vector3D zDirection)
        {
            OriginPositionInmeter = originPositoninmeter;
            XDirection = xDirection;
            YDirection = yDirection;
            ZDirection = zDirection;
        }


        /// <summary>
        /// Constructs the coordinate syste from a quaternion.
        /// </summary>
        /// <param name="originPosition">Position of the origin</param>
        /// <param name="Direction">Quaternion of the direction</param>
        public CoordinateSystem(Point3D originPosition, Quaternion Direction)
        {
            OriginPositionInmeter = originPosition;
            System.Windows.Media.Media3D.Matrix3D rotation = System.Windows.Media.Media3D.Matrix3D.Identity;
            // Rotating the identity leaves the rotation in the upper 3x3 part.
            rotation.Rotate(Direction);
            // The axes are taken as rows: row one is where the rotation sends the unit X.
            XDirection = new Vector3D(rotation.M11, rotation.M12, rotation.M13);
            YDirection = new Vector3D(rotation.M21, rotation.M22, rotation.M23);
            ZDirection = new Vector3D(rotation.M31, rotation.M32, rotation.M33);
        }
        /// <summary>
        /// Default constructor of the coordinate system. The write function is ignored if this is the sensor coordinate set.
        /// </summary>
        public CoordinateSystem() { }
        #endregion

        #region  properties
        /// <summary>
        /// Unit vector along X-direction
        /// </summary>
        public Vector3D XDirection { get; set; }

        /// <summary>
        /// Unit vector along Y-direction
        /// </summary>
        public Vector3D YDirection { get; set; }

        /// <summary>
        /// Unit vector along Z=direction
        /// </summary>
        public Vector3D ZDirection { get; set; }

        /// <summary>
        /// Position of the origin
        /// </summary>
        public Point3D OriginPositionInmeter { get; set; }
        #endregion

        #region Operators

        /// <summary>
        /// Compares coordinate systems.
        /// </summary>
        /// <param name="other">The axis to compare with</param>
        /// <returns>True if equal false otherwise</returns>
        public bool Equals(CoordinateSystem other)
        {
            // A null argument returns false rather than throwing.
            return NearlyEquals(this, other);
        }

        /// <summary>
        /// The method to compare coordinate axes.
        /// </summary>
        /// <param name="a">First operand</param>
        /// <param name="b">Second operand</param>
        /// <returns>True if equal false otherwise</returns>
        public static bool NearlyEquals(CoordinateSystem a, CoordinateSystem b)
        {
            // Two nulls are not equal; each component must be within 1e-5.
            return
                a != null && b != null &&
                NearlyEquals(a.OriginPositionInmeter, b.OriginPositionInmeter) &&
                NearlyEquals(a.XDirection, b.XDirection) &&
                NearlyEquals(a.YDirection, b.YDirection) &&
                NearlyEquals(a.ZDirection, b.ZDirection);
        }

        /// <summary>
        /// Compares two vectors component-wise within a small tolerance.
        /// </summary>
        public static bool NearlyEquals(Vector3D a, Vector3D b)
        {
            // A strict less-than, so a difference of exactly 1e-5 counts as unequal; the tolerance
            // is in absolute units.
            const double epsilon = 1e-5;
            return Math.Abs(a.X - b.X) < epsilon &&
                Math.Abs(a.Y - b.Y) < epsilon &&
                Math.Abs(a.Z - b.Z) < epsilon;
        }

        /// <summary>
        /// Compares two points component-wise within a small tolerance.
        /// </summary>
        public static bool NearlyEquals(Point3D a, Point3D b)
        {
            // Same absolute tolerance as the vectors, read as meters for the origin.
            const double epsilon = 1e-5;
            return Math.Abs(a.X - b.X) < epsilon &&
                Math.Abs(a.Y - b.Y) < epsilon &&
                Math.Abs(a.Z - b.Z) < epsilon;
        }
        #endregion
    }
}
