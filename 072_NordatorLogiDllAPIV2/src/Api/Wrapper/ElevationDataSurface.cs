/*
 * Exposes one surface of elevation data as a raw pointer plus inside and outside colour values.
 * Each accessor asserts feature availability by its own name and returns the native value after it
 * passes through ParentProxy.CheckLastError.
 */
using System;
using System.Reflection;
using Nordator.LogiDll.API.V2.Com;
using Nordator.LogiDll.API.V2.FeatureMap;
using Nordator.LogiDll.API.V2.Notification;
using Nordator.LogiDll.API.V2.Proxy;
using Nordator.LogiDll.API.V2.Util.Logging;

namespace Nordator.LogiDll.API.V2.Api.Wrapper
{
    // ReSharper disable once AccessToModifiedClosure
    // ReSharper disable once ReplaceWithSingleAssignment.False
    public class ElevationDataSurface : WrappedApiInterface<IElevationDataSurface>
    {
        public ElevationDataSurface(IElevationDataSurface instance, IProxy proxy)
            : base(instance, true, proxy)
        { }

        public IntPtr Surface()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // The surface is a raw IntPtr; nothing here interprets or frees it.
            return ParentProxy.CheckLastError(Object.Surface());
        }

        public int InsideRgb()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // Colours come back as a plain int; how the RGB channels are packed is not interpreted
            // here.
            return ParentProxy.CheckLastError(Object.InsideRgb());
        }

        public int OutsideRgb()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.OutsideRgb());
        }
    }
}
