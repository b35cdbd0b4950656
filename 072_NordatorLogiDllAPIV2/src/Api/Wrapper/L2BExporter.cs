/*
 * Collects elevations by GUID and exports them to a file name or a COM stream, along with a
 * message. The caller adds elevations (ClearElevations empties the set) and then calls GetExport
 * or GetExportStream. Each call asserts feature availability by its own name and passes through
 * ParentProxy.CheckLastError.
 */
using System;
using System.Runtime.InteropServices.ComTypes;
using Nordator.LogiDll.API.V2.Com;
using Nordator.LogiDll.API.V2.Notification;
using Nordator.LogiDll.API.V2.Proxy;
using Nordator.LogiDll.API.V2.Util.Logging;
using System.Reflection;
using Nordator.LogiDll.API.V2.FeatureMap;

namespace Nordator.LogiDll.API.V2.Api.Wrapper
{
    // ReSharper disable once AccessToModifiedClosure
    // ReSharper disable once ReplaceWithSingleAssignment.False
    public class L2BExporter : WrappedApiInterface<IL2BExporter>
    {
        public L2BExporter(IL2BExporter instance, IProxy proxy)
            : base(instance, true, proxy)
        { }


        // ReSharper disable once InconsistentNaming
        public bool AddElevation(Guid elevationGuid)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // The "B" format writes the GUID as 32 hex digits with hyphens inside braces, e.g.
            // {00112233-4455-6677-8899-aabbccddeeff}, which is the string form passed to the
            // native call.
            return ParentProxy.CheckLastError(Object.AddElevation(elevationGuid.ToString("B")));
        }

        public void ClearElevations()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // The clear runs first and the error check afterwards; the method returns nothing.
            Object.ClearElevations();
            ParentProxy.CheckLastError();
        }

        // ReSharper disable once InconsistentNaming
        public bool GetExport(out string filename, out string message)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // Both the file name and the message arrive as out values; the returned boolean is the
            // native result after CheckLastError.
            return ParentProxy.CheckLastError(Object.GetExport(out filename, out message));
        }

        // ReSharper disable once InconsistentNaming
        public bool GetExportStream(out IStream stream, out string message)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // The stream is handed out raw; it is not wrapped or registered with the proxy.
            return ParentProxy.CheckLastError(Object.GetExportStream(out stream, out message));
        }
    }
}
