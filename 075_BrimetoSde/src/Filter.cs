using System;
using System.Runtime.InteropServices;
using Brimeto.Sde.Ext;

namespace Brimeto.Sde
{
    /// <summary>
    /// Base filter class, used as described in the SDE's maual with a <see cref="FlyManager"/>.
    /// </summary>
    public class Filter : HandleObject
    {
        private const string SDE_API_DLL = "SDE_API_x64.dll";

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern Int64 sde_filter_Delete(ref SdeOpaquePtr filter);

        /// <summary>
        /// Internal Constructor from internal API native SdeObject.
        /// </summary>
        /// <param name="obj"> SdeObject used to construct Filter.</param>
        internal Filter(SdeObject obj) : base(obj)
        { }

        /// <summary> Constructor. </summary>
        internal Filter()
        { }

        /// <summary> Deletes the native <see cref="Filter"/> opaque pointer.  </summary>
        protected override void Delete()
        {
            // Releases the native filter. The ref lets native code update the handle.
            sde_filter_Delete(ref opaque);
        }
    }

    /// <summary>
    /// Filter by bounding box, to be used with <see cref="FlyManager"/>.
    /// </summary>
    public class FilterByBox : Filter
    {
        private const string SDE_API_DLL = "SDE_API_x64.dll";

		[DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern Int64 sde_filterbybox_Create(SdeXYZ origin, SdeXYZ axisX, SdeXYZ axisY, SdeXYZ axisZ, out SdeOpaquePtr filter);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern Int64 sde_filterbybox_SetOrigin(SdeOpaquePtr filter, SdeXYZ point);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern Int64 sde_filterbybox_SetNormalX(SdeOpaquePtr filter, SdeXYZ axisX);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern Int64 sde_filterbybox_SetNormalY(SdeOpaquePtr filter, SdeXYZ axisY);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern Int64 sde_filterbybox_SetNormalZ(SdeOpaquePtr filter, SdeXYZ axisZ);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern Int64 sde_filterbybox_GetOrigin(SdeOpaquePtr filter, [MarshalAs(UnmanagedType.LPArray)] double[] point);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern Int64 sde_filterbybox_GetNormalX(SdeOpaquePtr filter, [MarshalAs(UnmanagedType.LPArray)] double[] axisX);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern Int64 sde_filterbybox_GetNormalY(SdeOpaquePtr filter, [MarshalAs(UnmanagedType.LPArray)] double[] axisY);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern Int64 sde_filterbybox_GetNormalZ(SdeOpaquePtr filter, [MarshalAs(UnmanagedType.LPArray)] double[] axisZ);

        /// <summary> Constructor that creates a filter ready to be used from the specified origin and three axis, established from the origin. </summary>
        /// <param name="origin"> The box origin.</param>
        /// <param name="axisX"> The x-Axis.</param>
        /// <param name="axisY"> The y-Axis.</param>
        /// <param name="axisZ"> The z-Axis.</param>
        public FilterByBox(Point3D origin, Vector3D axisX, Vector3D axisY, Vector3D axisZ)
        {
            // Origin and axes are copied by value into SdeXYZ.
            SdeResult nResult = (SdeResult)sde_filterbybox_Create(new SdeXYZ(origin.X, origin.Y, origin.Z),
                                                                  new SdeXYZ(axisX.X, axisX.Y, axisX.Z),
                                                                  new SdeXYZ(axisY.X, axisY.Y, axisY.Z),
                                                                  new SdeXYZ(axisZ.X, axisZ.Y, axisZ.Z), 
                                                                  out opaque);
            if(nResult != SdeResult.SDE_OK)
                throw SdeException.Get(nResult);

            // Register runs only after the native create has succeeded, so a failed create throws
            // without registering anything.
            Register();
        }

        /// <summary>
        /// Constructor to build the filter from the use of an sde_object. This constructor is required to facilitate the acquisition and implicit use of filters defined in the C++ code.
        /// </summary>
        /// <param name="obj">sde_object corresponding to the filter.</param>
        internal FilterByBox(SdeObject obj) : base(obj)
        {}

        /// <summary> Gets/Sets the 3D origin of the box in absolute coordinate.  </summary>
        public Point3D OriginInMeter
        {
            get
            {
                // Three-double buffer that native code fills with X, Y and Z.
                double [] val = new double[3];
                SdeResult nResult = (SdeResult)sde_filterbybox_GetOrigin(opaque, val);
                if(nResult == SdeResult.SDE_OK)
                    return new Point3D(val[0], val[1], val[2]);
                else
                    throw SdeException.Get(nResult);
            }
            set
            {
                // Setters change the native filter in place, and any failing code throws
                // SdeException.
                SdeResult nResult = (SdeResult)sde_filterbybox_SetOrigin(opaque, new SdeXYZ(value.X, value.Y, value.Z));
                if(nResult != SdeResult.SDE_OK)
                    throw SdeException.Get(nResult);
            }
        }

        /// <summary> Gets/Sets the box X orthonormal axis in absolute coordinate.  </summary>
        public Vector3D AxisXInMeter
        {
            get
            {
                // Same three-double buffer pattern as the origin, repeated for each axis.
                double [] val = new double[3];
                SdeResult nResult = (SdeResult)sde_filterbybox_GetNormalX(opaque, val);
                if(nResult == SdeResult.SDE_OK)
                    return new Vector3D(val[0], val[1], val[2]);
                else
                    throw SdeException.Get(nResult);
            }
            set
            {
                SdeResult nResult = (SdeResult)sde_filterbybox_SetNormalX(opaque, new SdeXYZ(value.X, value.Y, value.Z));
                if(nResult != SdeResult.SDE_OK)
                    throw SdeException.Get(nResult);
            }
        }

        /// <summary> Gets/Sets the box Y orthonormal axis in absolute coordinate.  </summary>
        public Vector3D AxisYInMeter
        {
            get
            {
                double [] val = new double[3];
                SdeResult nResult = (SdeResult)sde_filterbybox_GetNormalY(opaque, val);
                if(nResult == SdeResult.SDE_OK)
                    return new Vector3D(val[0], val[1], val[2]);
                else
                    throw SdeException.Get(nResult);
            }
            set
            {
                SdeResult nResult = (SdeResult)sde_filterbybox_SetNormalY(opaque, new SdeXYZ(value.X, value.Y, value.Z));
                if(nResult != SdeResult.SDE_OK)
                    throw SdeException.Get(nResult);
            }
        }

        /// <summary> Gets/Sets the box Z orthonormal axis in absolute coordinate.  </summary>
        public Vector3D AxisZInMeter
        {
            get
            {
                double [] val = new double[3];
                SdeResult nResult = (SdeResult)sde_filterbybox_GetNormalZ(opaque, val);
                if(nResult == SdeResult.SDE_OK)
                    return new Vector3D(val[0], val[1], val[2]);
                else
                    throw SdeException.Get(nResult);
            }
            set
            {
                SdeResult nResult = (SdeResult)sde_filterbybox_SetNormalZ(opaque, new SdeXYZ(value.X, value.Y, value.Z));
                if(nResult != SdeResult.SDE_OK)
                    throw SdeException.Get(nResult);
            }
        }
    }

    /// <summary>
    /// Filter by fence, to be used with <see cref="FlyManager"/>.
    /// </summary>
    /// <remarks>
    /// This filter keeps/excludes stations inside a fence defined in panorama views.
    /// A fence defined in a Panorama is a polygon defined by a set of points <see cref="PointUV"/> on a 2D grid where u and v correspond to pixels values in an image.
    /// The number of points must be at least 3 to form a polygon.
    /// </remarks>
    public class FilterByFence : Filter
    {
        private const string SDE_API_DLL = "SDE_API_x64.dll";

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern Int64 sde_filterbyfence_Create(SdeOpaquePtr list, SdeOpaquePtr camera, Int64 keepInsideFence, ref SdeOpaquePtr filter);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern Int64 sde_filterbyfence_GetFence(SdeOpaquePtr filter, SdeOpaquePtr fence);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern Int64 sde_filterbyfence_GetCamera(SdeOpaquePtr filter, SdeOpaquePtr camera);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern Int64 sde_filterbyfence_SetKeepInside(SdeOpaquePtr list, Int64 keep);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern Int64 sde_filterbyfence_GetKeepInside(SdeOpaquePtr list, [MarshalAs(UnmanagedType.LPArray)] Int64[] keep);

        /// <summary> Constructor that creates a filter ready to be used from the specified fence and camera, keeping the stations inside the fence. </summary>
        /// <param name="fence"> The fence.</param>
        /// <param name="camera"> The camera.</param>
        public FilterByFence(System.Collections.Generic.IEnumerable<PointUV> fence, Camera camera)
        {
            // Fence points are copied into a native List as SdePointUV values. At least three
            // points are needed to form a polygon.
            List fenceList = new List();
            // The fence is enumerated once. A null fence throws NullReferenceException here, and a
            // null camera throws at the create call.
            foreach (PointUV point in fence)
            {
                var pointUV = new SdePointUV() {U = point.U, V = point.V};
                fenceList.Add(pointUV);
            }

            // The 1 makes a new filter keep the stations inside the fence. KeepInside can change
            // this later.
            SdeResult nResult = (SdeResult)sde_filterbyfence_Create(fenceList.opaque, camera.opaque, 1, ref opaque);
            if (nResult != SdeResult.SDE_OK)
                throw SdeException.Get(nResult);

            // Registers only after the create succeeded.
            Register();
        }

        /// <summary>
        /// Constructor to build the filter from the use of an sde_object. This constructor is required to facilitate the acquisition and implicit use of filters defined in the C++ code.
        /// </summary>
        /// <param name="obj">sde_object corresponding to the filter.</param>
        internal FilterByFence(SdeObject obj) : base(obj)
        {}

        /// <summary> Gets a copy of the fence of the filter.  </summary>
        /// <value> The fence.  </value>
        public System.Collections.Generic.IEnumerable<PointUV> Fence
        {
            get
            {
                // A new managed list is built on every read, so edits to it never reach the
                // filter.
                System.Collections.Generic.List<PointUV> returnList = new System.Collections.Generic.List<PointUV>();

                // A temporary native list receives the fence and is disposed once the points are
                // copied out.
                using (List list = new List())
                {
                    SdeResult nResult = (SdeResult) sde_filterbyfence_GetFence(opaque, list.opaque);
                    if (nResult != SdeResult.SDE_OK)
                        throw SdeException.Get(nResult);

                    foreach (SdeObject id in list)
                    {
                        // Each item's 16-byte handle holds U as a double in bytes 0 to 7 and V in
                        // bytes 8 to 15, read in machine byte order.
                        var pointU = BitConverter.ToDouble(id.opaque._, 0);
                        var pointV = BitConverter.ToDouble(id.opaque._, 8);

                        returnList.Add(new PointUV(pointU, pointV));
                    }
                }

                return returnList;
            }
        }

        /// <summary> Gets the camera associated to the filter fence.  </summary>
        public Camera Camera
        {
            get
            {
                // The camera wrapper is created first, and native code fills its handle.
                Camera result = new Camera();
                SdeResult nResult = (SdeResult)sde_filterbyfence_GetCamera(opaque, result.opaque);
                if (nResult == SdeResult.SDE_OK)
                {
                    return result;
                }
                else
                    throw SdeException.Get(nResult);
            }
        }

        /// <summary> Gets/Sets the boolean determining whether the stations kept are inside or outside the filter fence.  </summary>
        public bool KeepInside
        {
            get
            {
                // One-element buffer. Only 1 reads as inside, and any other value as outside.
                Int64[] val = new Int64[1];
                SdeResult nResult = (SdeResult) sde_filterbyfence_GetKeepInside(opaque, val);
                if(nResult == SdeResult.SDE_OK)
                    return val[0] == 1;
                else
                    throw SdeException.Get(nResult);
            }
            set
            {
                // 1 keeps the stations inside the fence, and 0 keeps those outside.
                SdeResult nResult = (SdeResult) sde_filterbyfence_SetKeepInside(opaque, value ? 1 : 0);
                if (nResult != SdeResult.SDE_OK)
                    throw SdeException.Get(nResult);
            }
        }
    }

    /// <summary>
    /// Filter determining whether stations are inside (<see cref="FilterByFence"/>) and inside the box (<see cref="FilterByBox"/>).
    /// You can use the embedded filters to access the box and fence filters individually. 
    /// </summary>
    public class FilterByFenceAndBox : Filter
    {
        private const string SDE_API_DLL = "SDE_API_x64.dll";

        /// <summary>
        /// Set only by the public constructor. A filter built from an SdeObject has both embedded
        /// filters null.
        /// </summary>
        private readonly FilterByFence filterfence;
        private readonly FilterByBox filterbox;

		[DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern Int64 sde_filterbyfenceandbox_Create(SdeOpaquePtr filterFence, SdeOpaquePtr filterBox, ref SdeOpaquePtr filter);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern Int64 sde_filterbyfenceandbox_GetFilterByFence(SdeOpaquePtr filter, ref SdeOpaquePtr filterbyfence);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern Int64 sde_filterbyfenceandbox_GetFilterByBox(SdeOpaquePtr filter, ref SdeOpaquePtr filterbybox);

        /// <summary>
        /// Constructor that creates a filter ready to be used from a <see cref="FilterByFence"/> and a <see cref="FilterByBox"/>.
        /// </summary>
        /// <param name="filterfence">The <see cref="FilterByFence"/> with which to create the filter.</param>
        /// <param name="filterbox">The <see cref="FilterByBox"/> with which to create the filter.</param>
        public FilterByFenceAndBox(FilterByFence filterfence, FilterByBox filterbox)
        {
            // A null filter argument throws NullReferenceException before the native call.
            SdeResult nResult = (SdeResult)sde_filterbyfenceandbox_Create(filterfence.opaque, filterbox.opaque, ref opaque);
            if(nResult != SdeResult.SDE_OK)
                throw SdeException.Get(nResult);

            // Registers only after a successful create. The embedded references are stored after
            // that.
            Register();

            // Holding the wrappers here keeps them reachable for as long as this filter is, and
            // lets the Embedded properties return them.
            this.filterfence = filterfence;
            this.filterbox = filterbox;
        }

        /// <summary>
        /// Constructor to build the filter from the use of an sde_object. This constructor is required to facilitate the acquisition and implicit use of filters defined in the C++ code.
        /// </summary>
        /// <param name="obj">sde_object corresponding to the filter.</param>
        internal FilterByFenceAndBox(SdeObject obj) : base(obj)
        { }

        /// <summary> Gets the embedded Filter By Fence.  </summary>
        /// <value> The embedded Filter By Fence.  </value>
        public FilterByFence EmbeddedFilterByFence { get { return filterfence; } }

        /// <summary> Gets the embeddedFilter By Box.  </summary>
        /// <value> The embeddedFilter By Box.  </value>
        public FilterByBox EmbeddedFilterByBox { get { return filterbox; } }
    }
}
