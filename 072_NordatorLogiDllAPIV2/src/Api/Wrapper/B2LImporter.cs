/*
 * Imports elevation data from a file name or a COM IStream and then exposes the imported
 * elevations by count and index. Unlike most wrappers here, none of these methods calls
 * ParentProxy.CheckLastError; results and out values come straight from the wrapped object. Each
 * method still asserts feature availability by its own name first.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices.ComTypes;
using Nordator.LogiDll.API.V2.Com;
using Nordator.LogiDll.API.V2.Notification;
using Nordator.LogiDll.API.V2.Proxy;
using Nordator.LogiDll.API.V2.Util.Logging;

namespace Nordator.LogiDll.API.V2.Api.Wrapper
{
    // ReSharper disable once AccessToModifiedClosure
    // ReSharper disable once ReplaceWithSingleAssignment.False
    public class B2LImporter : WrappedApiInterface<IB2LImporter>
    {
        public B2LImporter(IB2LImporter instance, IProxy proxy)
            : base(instance, true, proxy)
        { }

        // ReSharper disable once InconsistentNaming
        public void Import(string filename, out string message)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // Any message from the import arrives only through the out parameter; the method
            // itself returns nothing.
            Object.Import(filename, out message);
        }

        public void ImportStream(IStream stream, out string message)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // The stream is passed through unchanged, so the caller keeps ownership of it.
            Object.ImportStream(stream, out message);
        }

        // ReSharper disable once InconsistentNaming
        public int GetElevationDataListCount()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // Returned unchecked; the count comes directly from the wrapped importer.
            return Object.GetElevationDataListCount();
        }

        // ReSharper disable once InconsistentNaming
        public bool GetElevationData(int index, out IElevationData elevationData)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // The out value is the raw IElevationData COM interface, not a WrappedApiInterface, so
            // it is not registered with the proxy and its lifetime is not tied to this importer's
            // Dispose.
            return Object.GetElevationData(index, out elevationData);
        }
    }
}
