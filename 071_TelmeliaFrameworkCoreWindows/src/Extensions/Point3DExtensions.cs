/*
 * Converts between the framework's Point3D and WPF's Media3D.Point3D by copying X, Y and Z in
 * either direction.
 */
using Telmelia.Framework.Core.Math.Tensors;
using Media3D = System.Windows.Media.Media3D;

namespace Telmelia.Framework.Core.Windows.Extensions
{
    public static class Point3DExtensions
    {
        public static Media3D.Point3D AsMSPoint3D(this Point3D value)
        {
            return new Media3D.Point3D(value.X, value.Y, value.Z);
        }

        public static Point3D AsOrgaPoint3D(this Media3D.Point3D value)
        {
            return new Point3D(value.X, value.Y, value.Z);
        }
    }
}
