using Telmelia.Framework.Core.Math.Tensors;
using MS = System.Windows.Media.Media3D;

namespace Telmelia.Framework.Core.Windows.Extensions
{
    public static class Vector3DExtensions
    {
        /// <summary>
        /// Copies components into the WPF vector type, preserving X, Y and Z order.
        /// </summary>
        public static MS.Vector3D AsMSVector3D(this Vector3D value)
        {
            return new MS.Vector3D(value.X, value.Y, value.Z);
        }

        /// <summary>
        /// Reverse conversion back to the framework's own vector type.
        /// </summary>
        public static Vector3D AsOrgaVector3D(this MS.Vector3D value)
        {
            return new Vector3D(value.X, value.Y, value.Z);
        }
    }
}
