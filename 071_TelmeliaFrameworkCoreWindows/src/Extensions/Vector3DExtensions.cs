/*
 * Converts between the framework's Vector3D and WPF's Media3D.Vector3D by copying X, Y and Z in
 * either direction.
 */
using Telmelia.Framework.Core.Math.Tensors;
using Media3D = System.Windows.Media.Media3D;

namespace Telmelia.Framework.Core.Windows.Extensions
{
    public static class Vector3DExtensions
    {
        public static Media3D.Vector3D AsMSVector3D(this Vector3D value)
        {
            return new Media3D.Vector3D(value.X, value.Y, value.Z);
        }

        public static Vector3D AsOrgaVector3D(this Media3D.Vector3D value)
        {
            return new Vector3D(value.X, value.Y, value.Z);
        }
    }
}
