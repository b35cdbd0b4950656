/*
 * Reads the outcome of a price-list calculation from the wrapped interface: a success flag, an
 * errors pointer, a picture pointer and a list of price items read by count and index. Each read
 * is feature-asserted and routed through ParentProxy.CheckLastError.
 */
using System;
using Nordator.LogiDll.API.V2.Com;
using Nordator.LogiDll.API.V2.Proxy;
using System.Reflection;

namespace Nordator.LogiDll.API.V2.Api.Wrapper
{
    public class LogiDllCalculatedElementPriceList : WrappedApiInterface<ILogiDllCalculatedElementPriceList>
    {
        public LogiDllCalculatedElementPriceList(ILogiDllCalculatedElementPriceList interf, IProxy parentProxy)
            : base(interf, true, parentProxy)
        {
        }

        public IntPtr Errors()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.Errors());
        }

        public int GetPriceItemCount()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.GetPriceItemCount());
        }

        public void GetPriceItemData(int index, out double price, out IntPtr description)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // Price and description return through out parameters, so the error check runs after
            // the call. The index pairs with GetPriceItemCount and is not range-checked here.
            Object.GetPriceItemData(index, out price, out description);
            ParentProxy.CheckLastError();
        }

        public IntPtr Picture()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.Picture());
        }

        public bool Success()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.Success());
        }
    }
}
