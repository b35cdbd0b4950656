using System;
using System.Runtime.InteropServices;

namespace Brimeto.Sde
{
    /// <summary>
    /// Native parameters of a structured E57 export (Database.ExportStructuredE57); the export
    /// only hands their handle on.
    /// </summary>
    public class StructuredE57ExportParameters : HandleObject
    {
        private const string SDE_API_DLL = "SDE_API_x64.dll";

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "sde_StructuredE57ExportParameter_Create")]
        private static extern Int64 sde_StructuredE57ExportParameter_Create(out SdeOpaquePtr param);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "sde_StructuredE57ExportParameter_Delete")]
        private static extern Int64 sde_StructuredE57ExportParameter_Delete(ref SdeOpaquePtr param);

        public StructuredE57ExportParameters()
        {
            SdeResult result = (SdeResult)sde_StructuredE57ExportParameter_Create(out opaque);
            if (result != SdeResult.Ok)
                throw SdeException.Get(result);
        }

        protected override void Delete()
        {
            sde_StructuredE57ExportParameter_Delete(ref opaque);
        }
    }
}
