using Telmelia.Framework.Core.Math.Tensors;
using MS = System.Windows.Media.Media3D;

namespace Telmelia.Framework.Core.Windows.Extensions
{
    public static class Point3DExtensions
    {
        /// <summary>
        /// Copies coordinates component by component into the WPF point type.
        /// </summary>
        public static MS.Point3D AsMSPoint3D(this Point3D value)
        {
            return new MS.Point3D(value.X, value.Y, value.Z);
        }

        /// <summary>
        /// Reverse conversion back to the framework's own point type.
        /// </summary>
        public static Point3D AsOrgaPoint3D(this MS.Point3D value)
        {
            return new Point3D(value.X, value.Y, value.Z);
        }
    }
}
