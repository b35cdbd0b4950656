/*
 * Builds a native fence filter from a polygon of PointUV vertices: the constructor copies each
 * vertex into an SdePointUV, appends it to a native-backed List, and passes that list and the
 * camera's handle to the native create call with a keep-inside flag of 1. The Fence, Camera and
 * KeepInside properties then query or update the same handle. Each of them throws an SdeException
 * when the native status is not SdeOK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media.Media3D;
using System.Runtime.InteropServices;

namespace Brimeto.Sde
{
    /// <summary>
    /// Class FilterByFence uses a fence (one or more polygons) to specify a volume of interest.
    /// </summary>
    public class FilterByFence : Filter
    {
        private const string SDE_API_DLL = "SDE_API_x64.dll";

        /// <summary>
        /// Unlike the box filter, create takes the handle by ref, so the field passes in its
        /// current value and receives the new handle.
        /// </summary>
        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_filterbyfence_Create(SdeOpaquePtr list, SdeOpaquePtr camera, long keepInsideFence, ref SdeOpaquePtr filter);

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_filterbyfence_GetFence(SdeOpaquePtr filter, SdeOpaquePtr fence);

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_filterbyfence_GetCamera(SdeOpaquePtr filter, SdeOpaquePtr camera);

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_filterbyfence_SetKeepInside(SdeOpaquePtr list, long keep);

        /// <summary>
        /// The flag is read back through a one-element long array that the native side fills.
        /// </summary>
        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_filterbyfence_GetKeepInside(SdeOpaquePtr list, [MarshalAs(UnmanagedType.LPArray)] long[] keep);

        /// <summary>
        /// Create an instance of FilterByFence({IEnumerable&lt;PointUV&gt;}, {Camera}).
        /// </summary>
        /// <param name="fence">Fence header.</param>
        /// <param name="camera">Camera.</param>
        public FilterByFence(IEnumerable<PointUV> fence, Camera camera) : base()
        {
            // Vertices keep the order in which they are enumerated, and the sequence is walked
            // only once; an empty fence gives an empty list, and any check on vertex count is left
            // to the native create.
            List fenceList = new List();
            foreach (PointUV pt in fence)
            {
                SdePointUV sdePointUV = new SdePointUV() { U = pt.U, V = pt.V };
                fenceList.Add(sdePointUV);
            }

            // The literal 1 sets the initial mode to keep-inside; use the KeepInside setter
            // afterwards to keep the points outside instead.
            var result = (SdeResult)sde_filterbyfence_Create(fenceList.opaque, camera.opaque, 1, ref opaque);
            if (result != SdeResult.Code.SdeOK)
                throw SdeException.Get(result);
            Register();
        }

        internal FilterByFence(SdeObject obj) : base(obj) {}

        /// <summary>
        /// Gets the fence used in this object.
        /// </summary>
        public IEnumerable<PointUV> Fence
        {
            get
            {
                List<PointUV> result = new List<PointUV>();

                // The temporary native list is disposed when the using block ends, after the
                // vertices have been copied into the managed List<PointUV>, so the returned result
                // does not depend on it.
                using (List tmp = new List())
                {
                    var returnVal = (SdeResult)sde_filterbyfence_GetFence(opaque, tmp.opaque);
                    if (returnVal != SdeResult.Code.SdeOK)
                        throw SdeException.Get(returnVal);

                    foreach (SdeObject obj in tmp)
                    {
                        // Each returned element carries its vertex in the 16 bytes of its handle:
                        // bytes 0 to 7 are U and bytes 8 to 15 are V, both read in the machine's
                        // byte order.
                        var u = BitConverter.ToDouble(obj.opaque._, 0);
                        var v = BitConverter.ToDouble(obj.opaque._, 8);
                        result.Add(new PointUV(u, v));
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the camera used in this object.
        /// </summary>
        public Camera Camera
        {
            get
            {
                // A new Camera is created on each read and its handle is passed to the native
                // getter, so each access returns a different Camera object.
                Camera camera = new Camera();
                var result = (SdeResult)sde_filterbyfence_GetCamera(opaque, camera.opaque);
                if (result != SdeResult.Code.SdeOK)
                    throw SdeException.Get(result);
                return camera;
            }
        }

        /// <summary>
        /// Gets or sets whether to filter if the point is inside or outside the fence boundary.
        /// </summary>
        public bool KeepInside
        {
            set
            {
                // true is sent as 1 and false as 0.
                var result = (SdeResult)sde_filterbyfence_SetKeepInside(opaque, value == true ? 1 : 0);
                if (result != SdeResult.Code.SdeOK)
                    throw SdeException.Get(result);
            }
            get
            {
                long[] tmp = new long[1];
                var result = (SdeResult)sde_filterbyfence_GetKeepInside(opaque, tmp);
                if (result != SdeResult.Code.SdeOK)
                    throw SdeException.Get(result);
                // Only a stored value of exactly 1 reads back as true; every other value,
                // including nonzero values other than 1, reads as false.
                return tmp[0] == 1;
            }
        }
    }
}
