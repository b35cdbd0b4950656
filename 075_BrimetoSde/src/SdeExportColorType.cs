using System;
using System.Runtime.InteropServices;


namespace Brimeto.Sde
{
  /// <summary>
  /// The underlying values, Int = 0 and Float = 1, are sent straight to native code, so reordering
  /// the members changes the exported color format.
  /// </summary>
  public enum SdeExportColorType
    {
        Int, ///< Store color using integer values, between 0 and 255
        Float ///< Store color as floating point values, between 0.0 to 1.0
    }
    /// <summary>
    /// Export parameters for E57
    /// </summary>
    public class e57ExportParameters : HandleObject, IScaleExport
    {
        private const string SDE_API_DLL = "SDE_API_x64.dll";

		[DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern Int64 sde_e57ExportParameter_Create(out SdeOpaquePtr param);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern Int64 sde_e57ExportParameter_Delete(ref SdeOpaquePtr param);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern Int64 sde_e57ExportParameter_SetExportColor(SdeOpaquePtr param, Int64 flag);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern Int64 sde_e57ExportParameter_GetExportColor(SdeOpaquePtr param, [MarshalAs(UnmanagedType.LPArray)] Int64[] flag);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern Int64 sde_e57ExportParameter_SetExportIntensity(SdeOpaquePtr param, Int64 flag);
        
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern Int64 sde_e57ExportParameter_GetExportIntensity(SdeOpaquePtr param, [MarshalAs(UnmanagedType.LPArray)] Int64[] flag);
        
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern Int64 sde_e57ExportParameter_SetColorType(SdeOpaquePtr param, Int64 type);

        private readonly ScaleExport mScaleExport;

        /// <summary>
        /// Constructor.
        /// </summary>
        public e57ExportParameters()
        {
			// The native parameters are created before the scale helper that receives this object.
			// A failed create throws before the helper is built.
			SdeResult nResult = (SdeResult) sde_e57ExportParameter_Create(out opaque);
			if (nResult != SdeResult.SDE_OK)
                throw SdeException.Get(nResult);

            mScaleExport = new ScaleExport(this);
        }

        /// <summary>
        /// Internal constructor from native SdeObject 
        /// </summary>
        /// <param name="obj"> The object.</param>
        internal e57ExportParameters(SdeObject obj) : base(obj)
        {
            mScaleExport = new ScaleExport(this);
        }

        /// <summary> Gets/Sets a value indicating whether the color should be exported.  </summary>
        /// <value> true if export color, false if not.  </value>
        public bool ExportColor
        {
            get
            {
                // One-element buffer that the native call writes the flag into.
                long [] val = new long[1];
                SdeResult nResult = (SdeResult)sde_e57ExportParameter_GetExportColor(opaque, val);
                // Only a flag of exactly 1 reads as true.
                if (nResult == SdeResult.SDE_OK)
                    return (val[0] == 1);
                else
                    throw SdeException.Get(nResult);
            }
            set 
            {
                // Booleans are sent as 1 or 0, the same values the getter compares against.
                SdeResult nResult = (SdeResult)sde_e57ExportParameter_SetExportColor(opaque, (value) ? (1) : (0));
                if (nResult != SdeResult.SDE_OK)
                    throw SdeException.Get(nResult);
            }
        }

        /// <summary> Modifies the representation of color during export to E57.
        /// </summary>
        /// <value> The <see cref="SdeExportColorType"/>  type.  </value>
        public SdeExportColorType ColorType
        {
            set
            {
                // Write-only property. The enum's integer value is passed unchanged.
                SdeResult nResult = (SdeResult)sde_e57ExportParameter_SetColorType(opaque, (Int64)value);
                if(nResult != SdeResult.SDE_OK)
                    throw SdeException.Get(nResult);
            }
        }

        /// <summary> Gets/Sets a value indicating whether the intensity should be exported  .  </summary>
        /// <value> true if export intensity, false if not. </value>
        public bool ExportIntensity
        {
            get
            {
                // One-element buffer. Only a value of 1 reads as true.
                long [] val = new long[1];
                SdeResult nResult = (SdeResult)sde_e57ExportParameter_GetExportIntensity(opaque, val);
                if (nResult == SdeResult.SDE_OK)
                    return (val[0] == 1);
                else
                    throw SdeException.Get(nResult);
            }
            set 
            {
                SdeResult nResult = (SdeResult)sde_e57ExportParameter_SetExportIntensity(opaque, (value) ? (1) : (0));
                if (nResult != SdeResult.SDE_OK)
                    throw SdeException.Get(nResult);
            }
        }

        /// <summary>
        /// Delegates to the ScaleExport helper, which both constructors create.
        /// </summary>
        public ScaleValues ScaleValues
        {
            get
            {
                return mScaleExport.ScaleValues;
            }
            set
            {
                mScaleExport.ScaleValues = value;
            }
        }

        #region implementation

		/// <summary> Deletes this object, releasing any allocated unmanaged resources.  </summary>
		protected override void Delete()
        {
            // Passed by ref so native code can update the stored handle.
            sde_e57ExportParameter_Delete(ref opaque);
        }

        #endregion

    }
}
