/*
 * Wraps a native structured-RCP export parameter object, either created from a database object, a
 * scan name and a grid resolution, or adopted from an existing SdeObject. Scan name and id are
 * read and written through the native calls declared here. Grid resolution, filter ranges, colour
 * flag, orientation and position are forwarded to StructuredExport and FrameExport helpers built
 * on this same object. In the getters, setters and creating constructor, each native code is cast
 * to SdeResult, and anything but Ok is thrown through SdeException.Get. Names cross as
 * NUL-terminated UTF-8 bytes, and the helpers are built only after the handle is set.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using CallingConvention = System.Runtime.InteropServices.CallingConvention;

namespace Brimeto.Sde
{
    /// <summary>
    /// Implements both export interfaces by delegating to helpers, not with its own native calls
    /// for those members.
    /// </summary>
    public class StructuredRCPExportParameters : HandleObject, IStructuredExport, IFrameExport
    {
        #region C API imports

        /// <summary>
        /// Set by both constructors, after the handle is set, for the delegated properties.
        /// </summary>
        private readonly StructuredExport mStructuredExport;
        /// <summary>
        /// Serves Orientation and PositionInMeter; like mStructuredExport, it is handed this
        /// object, not a copied handle.
        /// </summary>
        private readonly FrameExport mFrameExport;

        /// <summary>
        /// Attribute arguments must be compile-time constants, hence a const; StructuredExport
        /// declares its own with the same value.
        /// </summary>
        private const string SDE_API_DLL = "SDE_API_x64.dll";

        /// <summary>
        /// The name is passed as a pointer to the byte array's first element, so CharSet does not
        /// apply to it and the bytes must already end in a NUL. The new native object comes back
        /// through param.
        /// </summary>
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl,
            CharSet = CharSet.Ansi, EntryPoint = "sde_StructuredRcpExportParameter_Create")]
        private static extern Int64 sde_StructuredRcpExportParameter_Create(SdeOpaquePtr objectId,
            [MarshalAs(UnmanagedType.LPArray)] byte[] scanName, double gridResolution, out SdeOpaquePtr param);

        /// <summary>
        /// The handle is passed by reference, so the native call can update the caller's stored
        /// value.
        /// </summary>
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl,
            CharSet = CharSet.Ansi, EntryPoint = "sde_StructuredRcpExportParameter_Delete")]
        private static extern Int64 sde_StructuredRcpExportParameter_Delete(ref SdeOpaquePtr param);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl,
            CharSet = CharSet.Ansi, EntryPoint = "sde_StructuredRcpExportParameter_SetName")]
        private static extern Int64 sde_StructuredRcpExportParameter_SetName(SdeOpaquePtr param,
            [MarshalAs(UnmanagedType.LPArray)] byte[] scanName);

        /// <summary>
        /// The name comes back as an SdeStringOut, which the ScanName getter turns into a string.
        /// </summary>
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl,
            CharSet = CharSet.Ansi, EntryPoint = "sde_StructuredRcpExportParameter_GetName")]
        private static extern Int64 sde_StructuredRcpExportParameter_GetName(SdeOpaquePtr param,
            out SdeStringOut scanName);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl,
            CharSet = CharSet.Ansi, EntryPoint = "sde_StructuredRcpExportParameter_SetId")]
        private static extern Int64 sde_StructuredRcpExportParameter_SetId(SdeOpaquePtr param, SdeOpaquePtr id);

        /// <summary>
        /// Returns a raw handle, which the Id getter wraps in a DbObject.
        /// </summary>
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl,
            CharSet = CharSet.Ansi, EntryPoint = "sde_StructuredRcpExportParameter_GetId")]
        private static extern Int64 sde_StructuredRcpExportParameter_GetId(SdeOpaquePtr param, out SdeOpaquePtr id);
        #endregion

        /// <summary>
        /// A null aObject throws NullReferenceException at aObject.opaque, and a null scanName
        /// throws from UTF-8 encoding; both happen before any native object exists.
        /// </summary>
        public StructuredRCPExportParameters(DbObject aObject, string scanName, double gridResolution)
        {
            // The out argument writes the inherited opaque field directly, so the handle is in
            // place before the helpers below are built.
            SdeResult result = (SdeResult)sde_StructuredRcpExportParameter_Create(aObject.opaque,
                ConvertToUtf8(scanName), gridResolution, out opaque);
            // On failure the constructor throws, so no instance reaches the caller.
            if (result != SdeResult.Ok)
                throw SdeException.Get(result);
            mStructuredExport = new StructuredExport(this);
            mFrameExport = new FrameExport(this);
        }

        /// <summary>
        /// Encodes as UTF-8 and appends one zero byte: "Ab" becomes 41 62 00, "é" becomes C3 A9 00,
        /// and an empty string becomes a single 00.
        /// </summary>
        private static byte[] ConvertToUtf8(string value)
        {
            byte[] byteArray = UTF8Encoding.UTF8.GetBytes(value);
            byte[] utf8Bytes = new byte[byteArray.Length + 1];
            byteArray.CopyTo(utf8Bytes, 0);
            // A new array already starts zeroed, so this only makes the terminator explicit.
            utf8Bytes[byteArray.Length] = Convert.ToByte(0);
            return utf8Bytes;
        }

        /// <summary>
        /// Wraps an existing native object and builds mStructuredExport and mFrameExport on it.
        /// </summary>
        internal StructuredRCPExportParameters(SdeObject obj)
            : base(obj)
        {
            // Built after base(obj) has run, so the helpers see the adopted handle whenever they
            // read opaque.
            mStructuredExport = new StructuredExport(this);
            mFrameExport = new FrameExport(this);
        }

        public string ScanName
        {
            get
            {
                // Each read asks the native object again; nothing is cached on the managed side.
                SdeResult result = (SdeResult)sde_StructuredRcpExportParameter_GetName(opaque, out SdeStringOut sdeValue);
                if (result != SdeResult.Ok)
                    throw SdeException.Get(result);

                return sdeValue.ToString();
            }
            set
            {
                // A null value throws from encoding before the native call is made.
                SdeResult result = (SdeResult)sde_StructuredRcpExportParameter_SetName(opaque, ConvertToUtf8(value));
                if (result != SdeResult.Ok)
                    throw SdeException.Get(result);
            }
        }

        /// <summary>
        /// Id of a scan lying in the output scanner.
        /// If the output scanner is the result of a merge process,
        /// it could be the result of a source scan position call
        /// </summary>
        public DbObject Id
        {
            get
            {
                SdeResult result = (SdeResult)sde_StructuredRcpExportParameter_GetId(opaque, out SdeOpaquePtr sdeValue);
                if (result != SdeResult.Ok)
                    throw SdeException.Get(result);

                // Each read returns a new DbObject around the returned handle, so two reads give
                // two distinct wrapper instances.
                return new DbObject(sdeValue);
            }
            set
            {
                // Only the handle of value crosses to native code; a null value throws
                // NullReferenceException.
                SdeResult result = (SdeResult)sde_StructuredRcpExportParameter_SetId(opaque, value.opaque);
                if (result != SdeResult.Ok)
                    throw SdeException.Get(result);
            }
        }

        /// <summary>
        /// These six properties pass through unchanged: the first four go to mStructuredExport, and
        /// Orientation and PositionInMeter go to mFrameExport.
        /// </summary>
        public bool ExportColor
        {
            get => mStructuredExport.ExportColor;
            set => mStructuredExport.ExportColor = value;
        }

        public double GridResolution
        {
            get => mStructuredExport.GridResolution;
            set => mStructuredExport.GridResolution = value;
        }

        public double MinimumFilterRange
        {
            get => mStructuredExport.MinimumFilterRange;
            set => mStructuredExport.MinimumFilterRange = value;
        }

        public double MaximumFilterRange
        {
            get => mStructuredExport.MaximumFilterRange;
            set => mStructuredExport.MaximumFilterRange = value;
        }

        public ScanId.CoordinateSystem Orientation
        {
            get => mFrameExport.Orientation;
            set => mFrameExport.Orientation = value;
        }

        public Ext.Point3D PositionInMeter
        {
            get => mFrameExport.PositionInMeter;
            set => mFrameExport.PositionInMeter = value;
        }

        /// <summary>
        /// Releases the native parameter object; opaque is passed by reference so the native call
        /// can update the stored handle.
        /// </summary>
        protected override void Delete()
        {
            sde_StructuredRcpExportParameter_Delete(ref opaque);
        }
    }

    /// <summary>
    /// Implements IStructuredExport for any SdeObject by calling the sde_structuredExport_
    /// functions on its handle; StructuredRCPExportParameters is one such object.
    /// </summary>
    internal class StructuredExport : IStructuredExport
    {
        #region C API imports
        /// <summary>
        /// Holds the wrapper, not its handle, and reads mObj.opaque on every call; a null here
        /// fails only at the first property access.
        /// </summary>
        internal SdeObject mObj;
        private const string SDE_API_DLL = "SDE_API_x64.dll";

        /// <summary>
        /// The flag is a 64-bit integer; the ExportColor setter sends 1 for true and 0 for false.
        /// </summary>
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl,
            CharSet = CharSet.Ansi, EntryPoint = "sde_structuredExport_SetExportColor")]
        private static extern Int64 sde_structuredExport_SetExportColor(SdeOpaquePtr param, Int64 flag);

        /// <summary>
        /// The result is written into a caller-supplied Int64 array, passed as a pointer to its
        /// first element.
        /// </summary>
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl,
            CharSet = CharSet.Ansi, EntryPoint = "sde_structuredExport_GetExportColor")]
        private static extern Int64 sde_structuredExport_GetExportColor(SdeOpaquePtr param,
            [MarshalAs(UnmanagedType.LPArray)]Int64[] flag);


        /// <summary>
        /// R8 marshals an 8-byte floating-point value; the filter range getters use the same
        /// pattern.
        /// </summary>
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl,
            CharSet = CharSet.Ansi, EntryPoint = "sde_structuredExport_GetResolution")]
        private static extern Int64 sde_structuredExport_GetResolution(SdeOpaquePtr obj,
            [MarshalAs(UnmanagedType.R8)] out double resolution);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl,
            CharSet = CharSet.Ansi, EntryPoint = "sde_structuredExport_SetResolution")]
        private static extern Int64 sde_structuredExport_SetResolution(SdeOpaquePtr obj, double resolution);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl,
            CharSet = CharSet.Ansi, EntryPoint = "sde_structuredExport_GetMinFilterRange")]
        private static extern Int64 sde_structuredExport_GetMinFilterRange(SdeOpaquePtr obj,
            [MarshalAs(UnmanagedType.R8)] out double range);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl,
            CharSet = CharSet.Ansi, EntryPoint = "sde_structuredExport_SetMinFilterRange")]
        private static extern Int64 sde_structuredExport_SetMinFilterRange(SdeOpaquePtr obj, double range);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl,
            CharSet = CharSet.Ansi, EntryPoint = "sde_structuredExport_GetMaxFilterRange")]
        private static extern Int64 sde_structuredExport_GetMaxFilterRange(SdeOpaquePtr obj,
            [MarshalAs(UnmanagedType.R8)] out double range);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl,
            CharSet = CharSet.Ansi, EntryPoint = "sde_structuredExport_SetMaxFilterRange")]
        private static extern Int64 sde_structuredExport_SetMaxFilterRange(SdeOpaquePtr obj, double range);

        #endregion

        internal StructuredExport(SdeObject obj)
        {
            mObj = obj;
        }

        /// <summary>
        /// Getters return only on Ok and otherwise throw; setters throw on any code but Ok, so a
        /// failed write is never silent.
        /// </summary>
        public double GridResolution
        {
            get
            {
                SdeResult result = (SdeResult)sde_structuredExport_GetResolution(mObj.opaque, out double value);
                if (result == SdeResult.Ok)
                    return value;
                throw SdeException.Get(result);
            }
            set
            {
                SdeResult result = (SdeResult)sde_structuredExport_SetResolution(mObj.opaque, value);
                if (result != SdeResult.Ok)
                    throw SdeException.Get(result);
            }
        }

        public bool ExportColor
        {
            get
            {
                // A one-element array stands in for an out parameter of the native call.
                Int64[] value = new Int64[1];
                SdeResult result = (SdeResult)sde_structuredExport_GetExportColor(mObj.opaque, value);
                // Only exactly 1 reads as true; a returned 2, for example, gives false.
                if (result == SdeResult.Ok)
                    return value[0] == 1;
                throw SdeException.Get(result);
            }
            set
            {
                SdeResult result = (SdeResult)sde_structuredExport_SetExportColor(mObj.opaque, value ? 1 : 0);
                if (result != SdeResult.Ok)
                    throw SdeException.Get(result);
            }
        }

        /// <summary>
        /// Minimum and maximum range are passed through separately, and no ordering between them is
        /// checked on the managed side.
        /// </summary>
        public double MinimumFilterRange
        {
            get
            {
                SdeResult result = (SdeResult)sde_structuredExport_GetMinFilterRange(mObj.opaque, out double value);
                if (result == SdeResult.Ok)
                    return value;
                throw SdeException.Get(result);
            }
            set
            {
                SdeResult result = (SdeResult)sde_structuredExport_SetMinFilterRange(mObj.opaque, value);
                if (result != SdeResult.Ok)
                    throw SdeException.Get(result);
            }
        }

        public double MaximumFilterRange
        {
            get
            {
                SdeResult result = (SdeResult)sde_structuredExport_GetMaxFilterRange(mObj.opaque, out double value);
                if (result == SdeResult.Ok)
                    return value;
                throw SdeException.Get(result);
            }
            set
            {
                SdeResult result = (SdeResult)sde_structuredExport_SetMaxFilterRange(mObj.opaque, value);
                if (result != SdeResult.Ok)
                    throw SdeException.Get(result);
            }
        }
    }
}
