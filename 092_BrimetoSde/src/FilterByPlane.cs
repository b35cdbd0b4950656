using System.Runtime.InteropServices;
using System.Windows.Media.Media3D;

namespace Brimeto.Sde
{
    /// <summary>
    /// Class FilterByPlane is a Filter that selects points relative to a half-space segregated by a planar surface.
    /// </summary>
    public class FilterByPlane : Filter
    {
        private const string SDE_API_DLL = "SDE_API_x64.dll";

        /// <summary>
        /// The origin places the plane and the axis gives its normal. Both pass by value as SdeXYZ.
        /// </summary>
        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_filterbyplane_Create(SdeXYZ origin, SdeXYZ axis, out SdeOpaquePtr filter);

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_filterbyplane_SetOrigin(SdeOpaquePtr filter, SdeXYZ point);

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_filterbyplane_SetNormal(SdeOpaquePtr filter, SdeXYZ axis);

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_filterbyplane_GetOrigin(SdeOpaquePtr filter, [MarshalAs(UnmanagedType.LPArray)] double[] point);

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_filterbyplane_GetNormal(SdeOpaquePtr filter, [MarshalAs(UnmanagedType.LPArray)] double[] axis);

        /// <summary>
        /// Create an instance of FilterByPlane({Point3D}, {Vector3D}).
        /// </summary>
        /// <param name="origin">Origin in target coordinates.</param>
        /// <param name="axis">Axis normal.</param>
		/// <exception cref="SdeException">An error occurred while invoking the underlying SDE function.</exception>
        public FilterByPlane(Point3D origin, Vector3D axis) : base()
        {
            // On failure this throws before Register, so a failed create is not registered.
            var result = (SdeResult)sde_filterbyplane_Create(new SdeXYZ(origin.X, origin.Y, origin.Z), new SdeXYZ(axis.X, axis.Y, axis.Z), out opaque);
            if (result != Brimeto.Sde.SdeResult.Code.SdeOK)
                throw SdeException.Get(result);
            Register();
        }

        /// <summary>
        /// Wraps an existing native filter without calling Register.
        /// </summary>
        internal FilterByPlane(SdeObject obj) : base(obj) {}

        /// <summary>
        /// Gets or sets the origin of the FilterByPlane object, in target coordinates (e.g. meters).
        /// </summary>
        public Point3D OriginInMeter
        {
            set
            {
                // Setters write through to the native filter immediately. Moving the plane takes
                // two calls (origin, then normal), and a failure on the second leaves the first
                // applied.
                var result = (SdeResult)sde_filterbyplane_SetOrigin(opaque, new SdeXYZ(value.X, value.Y, value.Z));
                if (result != SdeResult.Code.SdeOK)
                    throw SdeException.Get(result);
            }
            get
            {
                // The native side writes X, Y, Z here. Each read is a new native call, and nothing
                // is cached.
                double[] tmp = new double[3];
                var result = (SdeResult)sde_filterbyplane_GetOrigin(opaque, tmp);
                if (result != SdeResult.Code.SdeOK)
                    throw SdeException.Get(result);
                return new Point3D(tmp[0], tmp[1], tmp[2]);
            }
        }

        /// <summary>
        /// Gets or sets the axis normal.
        /// </summary>
        public Vector3D AxisInMeter
        {
            set
            {
                var result = (SdeResult)sde_filterbyplane_SetNormal(opaque, new SdeXYZ(value.X, value.Y, value.Z));
                if (result != SdeResult.Code.SdeOK)
                    throw SdeException.Get(result);
            }
            get
            {
                double[] tmp = new double[3];
                var result = (SdeResult)sde_filterbyplane_GetNormal(opaque, tmp);
                if (result != SdeResult.Code.SdeOK)
                    throw SdeException.Get(result);
                return new Vector3D(tmp[0], tmp[1], tmp[2]);
            }
        }
    };
}
