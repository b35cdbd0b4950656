/*
 * Exposes one element price-list item: its name, system, replace package, identifier and path as
 * native pointers, plus a drawing rendered into a COM IStream.
 */
using System;
using System.Runtime.InteropServices.ComTypes;
using Nordator.LogiDll.API.V2.Com;
using Nordator.LogiDll.API.V2.Proxy;
using System.Reflection;

namespace Nordator.LogiDll.API.V2.Api.Wrapper
{
    public class LogiDllElementPriceListItem : WrappedApiInterface<ILogiDllElementPriceListItem>
    {
        /// <summary>
        /// Unlike every other wrapper here, this one passes false as the base constructor's second
        /// argument, so copying the constructor from a sibling class would change that flag.
        /// </summary>
        public LogiDllElementPriceListItem(ILogiDllElementPriceListItem interf, IProxy parentProxy)
            : base(interf, false, parentProxy)
        {
        }

        public IntPtr Name()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.Name());
        }

        public IntPtr System()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.System());
        }

        public IntPtr ReplacePackage()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.ReplacePackage());
        }

        public IntPtr Identifier()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.Identifier());
        }

        public IntPtr Path()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.Path());
        }

        public bool GetDrawing(ElevationDataDrawingFormat format, double MaxHeight, double MaxWidth, bool scaleWithFactor, out IStream stream)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // Compared with ElevationDataDrawing.GetDrawing this adds scaleWithFactor. All values
            // are passed through unchanged, and the bool result goes through CheckLastError.
            return ParentProxy.CheckLastError(Object.GetDrawing(format, MaxHeight, MaxWidth, scaleWithFactor, out stream));
        }
    }
}
