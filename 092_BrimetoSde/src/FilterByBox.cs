/*
 * Wraps a native box filter held through an opaque handle: the constructor converts a WPF Point3D
 * origin and three Vector3D axes into SdeXYZ triples and asks the native library to create the
 * filter, and the origin and axis properties then read and write those four values on the same
 * handle. Every native call returns a status code, and anything other than SdeOK becomes an
 * SdeException via SdeException.Get, so a failed call throws instead of returning a partial value.
 * Getters receive values through a caller-allocated three-double buffer filled in X, Y, Z order,
 * while setters pass one triple by value.
 */
using System.Runtime.InteropServices;
using System.Windows.Media.Media3D;

namespace Brimeto.Sde
{
    /// <summary>
    /// Class FilterByBox uses a bounding box to specify the volume of interest. Bounding boxes have 3 non-parallel orthogonal normal vectors defining 3 orthogonal planes.
    /// </summary>
    public class FilterByBox : Filter
    {
        /// <summary>
        /// All entry points below bind to this one native library; P/Invoke resolves them on first
        /// call, so a missing DLL shows up as a DllNotFoundException at the first use rather than
        /// when the class loads.
        /// </summary>
        private const string SDE_API_DLL = "SDE_API_x64.dll";

        /// <summary>
        /// Creates the native filter and writes its handle into the out parameter; the long return
        /// value is the status code that callers cast to SdeResult.
        /// </summary>
        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_filterbybox_Create(SdeXYZ origin, SdeXYZ axisX, SdeXYZ axisY, SdeXYZ axisZ, out SdeOpaquePtr filter);

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_filterbybox_SetOrigin(SdeOpaquePtr filter, SdeXYZ point);

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_filterbybox_SetNormalX(SdeOpaquePtr filter, SdeXYZ axisX);

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_filterbybox_SetNormalY(SdeOpaquePtr filter, SdeXYZ axisY);

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_filterbybox_SetNormalZ(SdeOpaquePtr filter, SdeXYZ axisZ);

        /// <summary>
        /// The double array is marshalled as a pointer to its first element and the native side
        /// writes three doubles into it, so any buffer passed here must hold at least three.
        /// </summary>
        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_filterbybox_GetOrigin(SdeOpaquePtr filter, [MarshalAs(UnmanagedType.LPArray)] double[] point);

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_filterbybox_GetNormalX(SdeOpaquePtr filter, [MarshalAs(UnmanagedType.LPArray)] double[] axisX);

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_filterbybox_GetNormalY(SdeOpaquePtr filter, [MarshalAs(UnmanagedType.LPArray)] double[] axisY);

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_filterbybox_GetNormalZ(SdeOpaquePtr filter, [MarshalAs(UnmanagedType.LPArray)] double[] axisZ);

        /// <summary>
        /// Create an instance of FilterByBox({Point3D}, {Vector3D}, {Vector3D}, {Vector3D}).
        /// </summary>
        /// <param name="origin">Origin in target coordinates.</param>
        /// <param name="axisX">X axis (normal).</param>
        /// <param name="axisY">Y axis (normal).</param>
        /// <param name="axisZ">Z axis (normal).</param>
        public FilterByBox(Point3D origin, Vector3D axisX, Vector3D axisY, Vector3D axisZ) : base()
		{
            // The axes are forwarded exactly as given: this wrapper neither normalizes them nor
            // checks that they are orthogonal, so any such rule rests with the native create call.
            var result = (SdeResult)sde_filterbybox_Create(new SdeXYZ(origin.X, origin.Y, origin.Z), new SdeXYZ(axisX.X, axisX.Y, axisX.Z), new SdeXYZ(axisY.X, axisY.Y, axisY.Z), new SdeXYZ(axisZ.X, axisZ.Y, axisZ.Z), out opaque);
			if (result != Brimeto.Sde.SdeResult.Code.SdeOK)
				throw SdeException.Get(result);
            // Register is reached only after a successful create, so a constructor that throws
            // never registers a handle.
            Register();
		}

        /// <summary>
        /// Wraps an existing SdeObject through the base constructor without calling the native
        /// create or Register, so the handle comes from the caller.
        /// </summary>
        internal FilterByBox(SdeObject obj) : base(obj) {}

        /// <summary>
        /// The origin of the FilterByBox object, in target coordinates (e.g. meters).
        /// </summary>
        public Point3D OriginInMeter
        {
            set
            {
                // Only the origin is sent here; the axes are not passed, so this setter does not
                // change them.
                var result = (SdeResult)sde_filterbybox_SetOrigin(opaque, new SdeXYZ(value.X, value.Y, value.Z));
                if (result != SdeResult.Code.SdeOK)
                    throw SdeException.Get(result);
            }
            get
            {
                // A fresh buffer is used for each read, and Point3D is a struct, so a value
                // already returned is not altered by later changes to the filter.
                double[] tmp = new double[3];
                var result = (SdeResult)sde_filterbybox_GetOrigin(opaque, tmp);
                if (result != SdeResult.Code.SdeOK)
                    throw SdeException.Get(result);
                // Buffer slots 0, 1 and 2 map to X, Y and Z; for example {1.5, 0, -2} becomes
                // Point3D(1.5, 0, -2).
                return new Point3D(tmp[0], tmp[1], tmp[2]);
            }
        }

        /// <summary>
        /// Get or set the X axis.
        /// </summary>
        public Vector3D AxisXInMeter
        {
            // Each axis has its own native setter, and this wrapper does not re-check the other
            // two axes, so changing the axes one at a time can pass through states where they are
            // not orthogonal.
            set
            {
                var result = (SdeResult)sde_filterbybox_SetNormalX(opaque, new SdeXYZ(value.X, value.Y, value.Z));
                if (result != SdeResult.Code.SdeOK)
                    throw SdeException.Get(result);
            }
            get
            {
                double[] tmp = new double[3];
                var result = (SdeResult)sde_filterbybox_GetNormalX(opaque, tmp);
                if (result != SdeResult.Code.SdeOK)
                    throw SdeException.Get(result);
                return new Vector3D(tmp[0], tmp[1], tmp[2]);
            }
        }

        /// <summary>
        /// Get or set the Y axis.
        /// </summary>
        public Vector3D AxisYInMeter
        {
            set
            {
                var result = (SdeResult)sde_filterbybox_SetNormalY(opaque, new SdeXYZ(value.X, value.Y, value.Z));
                if (result != SdeResult.Code.SdeOK)
                    throw SdeException.Get(result);
            }
            get
            {
                double[] tmp = new double[3];
                // Uses the same three-double buffer pattern as the origin getter, but returns a
                // Vector3D, a direction rather than a position.
                var result = (SdeResult)sde_filterbybox_GetNormalY(opaque, tmp);
                if (result != SdeResult.Code.SdeOK)
                    throw SdeException.Get(result);
                return new Vector3D(tmp[0], tmp[1], tmp[2]);
            }
        }

        /// <summary>
        /// Get or set the Z axis.
        /// </summary>
        public Vector3D AxisZInMeter
        {
            set
            {
                var result = (SdeResult)sde_filterbybox_SetNormalZ(opaque, new SdeXYZ(value.X, value.Y, value.Z));
                if (result != SdeResult.Code.SdeOK)
                    throw SdeException.Get(result);
            }
            get
            {
                double[] tmp = new double[3];
                var result = (SdeResult)sde_filterbybox_GetNormalZ(opaque, tmp);
                if (result != SdeResult.Code.SdeOK)
                    throw SdeException.Get(result);
                return new Vector3D(tmp[0], tmp[1], tmp[2]);
            }
        }
    };
}
