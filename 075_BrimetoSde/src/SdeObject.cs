/*
 * Base wrapper for a native engine object identified by a 16-byte opaque handle. Each instance
 * owns its own handle byte array. The properties query the native object on every read: type and
 * point count come back through one-element arrays, and the bounding box through min and max
 * arrays. Make builds a derived wrapper around an existing object by reflection.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.Sde
{

    public class SdeObject
    {
        /// <summary>
        /// Each constructor puts a freshly allocated 16-byte array in this handle.
        /// </summary>
        internal SdeOpaquePtr opaque;

        #region P/Invoke Delegates

        const string SDE_API_DLL = "SDE_API_x64.dll";

        [System.Runtime.InteropServices.DllImport(SDE_API_DLL, EntryPoint="sde_object_GetType", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        static extern long sde_object_GetType(SdeOpaquePtr objectPtr, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)]long[] type);

        [System.Runtime.InteropServices.DllImport(SDE_API_DLL, EntryPoint="sde_object_GetPointCount", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        static extern long sde_object_GetPointCount(SdeOpaquePtr objectPtr, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)]long[] pointCount);

        [System.Runtime.InteropServices.DllImport(SDE_API_DLL, EntryPoint="sde_object_GetBoundingBox", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        static extern long sde_object_GetBoundingBox(SdeOpaquePtr objectPtr, double[] min, double[] max);

        #endregion

        internal SdeObject()
        {
            opaque._ = new byte[16];
        }

        internal SdeObject(SdeOpaquePtr ptr)
        {
            opaque._ = new byte[16];
            // Copies the bytes into this wrapper's own array, so changing one handle's bytes
            // leaves the other unchanged.
            ptr._.CopyTo(this.opaque._, 0);
        }

        public SdeOpaquePtr Handle
        {
            get { return opaque; }
        }

        public Ext.Rect3D BoundingBox
        {
            get
            {
                double[] min = new double[3];
                double[] max = new double[3];
                bool success = (sde_object_GetBoundingBox(opaque, min, max) == 0);
                if (!success)
                {
                    // When the native call fails, the box falls back to the origin with size 10 on
                    // each axis instead of throwing.
                    return new Ext.Rect3D(0, 0, 0, 10.0, 10.0, 10.0);
                }
                else
                {
                    // Rect3D takes the min corner plus extents, so min (1,2,3) and max (4,6,8)
                    // give size (3,4,5).
                    return new Ext.Rect3D(min[0], min[1], min[2], max[0] - min[0], max[1] - min[1], max[2] - min[2]);
                }
            }
        }

        public SdeType Type
        {
            get
            {
                // The native call writes its answer into this one-element array.
                long[] type = new long[1];
                SdeResult result = (SdeResult)sde_object_GetType(opaque, type);
                if (result == SdeResult.Success)
                {
                    return (SdeType)type[0];
                }
                throw SdeException.Get(result);
            }
        }

        public Int64 PointCount
        {
            get
            {
                Int64[] type = new Int64[1];
                SdeResult result = (SdeResult)sde_object_GetPointCount(opaque, type);
                if (result == SdeResult.Success)
                {
                    return type[0];
                }
                throw SdeException.Get(result);
            }
        }

        /// <summary>
        /// Reads the same 16 handle bytes as a Guid, so two wrappers with equal handle bytes give
        /// equal ids.
        /// </summary>
        internal System.Guid HandleId { get { return new Guid(this.opaque._); } }


        /// <summary>
        /// Looks up only non-public instance constructors taking one SdeObject, such as the
        /// internal ones on ScanPointContainer and ScanStream. Returns null when T has none. An
        /// exception thrown inside that constructor reaches the caller wrapped in
        /// TargetInvocationException.
        /// </summary>
        public static T Make<T>(SdeObject sdeObject) where T : SdeObject
        {
            System.Type[] signature = new System.Type[] { typeof(SdeObject) };
            System.Reflection.ConstructorInfo constructor = typeof(T).GetConstructor(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, signature, null);
            if (constructor != null)
                return (T)constructor.Invoke(new object[] { sdeObject });
            else
                return null;
        }

    }
}
