/*
 * Reads wall-section measurements: the rebate kind, the total distance, per-edge distances and
 * thicknesses. Every accessor asserts feature availability by its own name and returns the native
 * value after it passes through ParentProxy.CheckLastError.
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
    public class WallSectionsWrapper : WrappedApiInterface<IWallSections>
    {
        public WallSectionsWrapper(IWallSections instance, IProxy proxy)
            : base(instance, true, proxy)
        { }

        // ReSharper disable once InconsistentNaming
        public WallSectionsRebate GetRebate()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // The rebate is returned as the WallSectionsRebate enum value, without mapping.
            return ParentProxy.CheckLastError(Object.GetRebate());
        }

        // ReSharper disable once InconsistentNaming
        public double GetTotalDistance()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.GetTotalDistance());
        }

        // ReSharper disable once InconsistentNaming
        public double GetDistance(WallSectionsFrameEdge frameEdge, WallSectionsDistanceType distanceType)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // The edge and the distance type are forwarded unchanged; each combination yields its
            // own double, in whatever unit the native side uses.
            return ParentProxy.CheckLastError(Object.GetDistance(frameEdge, distanceType));
        }

        public double GetThickness(WallSectionThicknessType thicknessType)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // The thickness type selects which thickness is returned; no conversion is applied.
            return ParentProxy.CheckLastError(Object.GetThickness(thicknessType));
        }
    }
}
