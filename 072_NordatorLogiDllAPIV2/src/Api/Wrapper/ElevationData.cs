/*
 * Exposes one elevation record from the wrapped IElevationData as plain values, native pointers
 * and further wrappers. The scalar getters share one pattern: assert the feature by the method's
 * reflected name, call the matching member of Object, and return the value after it has passed
 * through ParentProxy.CheckLastError. Methods that return sub-objects (the drawing, the base and
 * frame surfaces, and the wall sections) receive an interface through an out parameter. They wrap
 * it in a new wrapper that shares the same ParentProxy, or return null when nothing came back.
 */
using System;
using Nordator.LogiDll.API.V2.Com;
using Nordator.LogiDll.API.V2.Proxy;
using System.Reflection;

namespace Nordator.LogiDll.API.V2.Api.Wrapper
{
    public class ElevationData : WrappedApiInterface<IElevationData>
    {
        public ElevationData(IElevationData interf, IProxy parentProxy)
            : base(interf, true, parentProxy)
        {
        }

        public double Amount()
        {
            // AssertFeature receives the reflected name, so every method here checks a feature
            // named exactly like itself, and a renamed method would be checked under its new name.
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.Amount());
        }

        public IntPtr AutomaticDescription()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // Many getters return IntPtr rather than string: the value from Object is handed back
            // unconverted, and the CheckLastError overload used here returns that same IntPtr
            // type.
            return ParentProxy.CheckLastError(Object.AutomaticDescription());
        }

        public IntPtr CreatedByUser()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.CreatedByUser());
        }

        public ulong CreatedDate()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // CreatedDate and LastChangeDate come back as ulong and are passed on exactly as the
            // wrapped interface reports them.
            return ParentProxy.CheckLastError(Object.CreatedDate());
        }

        public bool Deleted()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.Deleted());
        }

        public IntPtr ElementPriceListSelection()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.ElementPriceListSelection());
        }

        public IntPtr ElementPriceListSourceGuid()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.ElementPriceListSourceGuid());
        }

        public IntPtr ElevationNo()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.ElevationNo());
        }

        public ElevationType ElevationType()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.ElevationType());
        }

        public ElevationDataDrawing GetElevationDataDrawing()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            IElevationDataDrawing result;
            // Unlike the scalar getters, this path never calls CheckLastError. The result is null
            // when the wrapped call returns false, or when it returns true but leaves the out
            // value null. A wrapper is built only when the call returns true and the out value is
            // non-null.
            return Object.GetElevationDataDrawing(out result) && result != null
                ? new ElevationDataDrawing(result, ParentProxy) : null;
        }

        public IntPtr GetInstanceGuid(int index)
        {
            // Pairs with GetInstanceGuidListCount for iteration, and index is passed to Object
            // without any range check here.
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.GetInstanceGuid(index));
        }

        public int GetInstanceGuidListCount()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.GetInstanceGuidListCount());
        }

        public IntPtr Guid()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.Guid());
        }

        public double Height()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.Height());
        }

        public bool IsAlternative()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.IsAlternative());
        }

        public bool IsFinished()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.IsFinished());
        }

        public bool IsHistory()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.IsHistory());
        }

        public bool IsLocked()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.IsLocked());
        }

        public ulong LastChangeDate()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.LastChangeDate());
        }

        public IntPtr ModelDescription()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.ModelDescription());
        }

        public IntPtr Phase()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.Phase());
        }

        public IntPtr PreviewFilename()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.PreviewFilename());
        }

        public IntPtr RevitId()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.RevitId());
        }

        public IntPtr ShortDescription()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.ShortDescription());
        }

        public ElevationStatus Status()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.Status());
        }

        public IntPtr SurfaceBaseElement()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.SurfaceBaseElement());
        }

        public IntPtr SurfaceFrameElement()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.SurfaceFrameElement());
        }

        public IntPtr System()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.System());
        }

        public double UValue()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.UValue());
        }

        public IntPtr VersionGuid()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.VersionGuid());
        }

        public double Width()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.Width());
        }

        public ElevationDataSurface GetSurfaceBaseElement()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);

            IElevationDataSurface baseElement;
            Object.GetSurfaceBaseElement(out baseElement);

            // The bool result of the check is not used here, so the return depends only on whether
            // the out value is null: null gives null, and anything else gives a new
            // ElevationDataSurface sharing ParentProxy.
            ParentProxy.CheckLastError();

            return baseElement != null ? new ElevationDataSurface(baseElement, ParentProxy) : null;
        }

        public ElevationDataSurface GetSurfaceFrameElement()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);

            IElevationDataSurface frameElement;
            // Mirrors GetSurfaceBaseElement for the frame surface, with the same null handling.
            Object.GetSurfaceFrameElement(out frameElement);

            ParentProxy.CheckLastError();

            return frameElement != null ? new ElevationDataSurface(frameElement, ParentProxy) : null;
        }

        public void MaximumProfileExtensions(out double maxTopExtension, out double maxBottomExtension)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);

            // Both extensions come back through out parameters, so the method returns void and
            // runs the error check only after the call.
            Object.MaximumProfileExtensions(out maxTopExtension, out maxBottomExtension);

            ParentProxy.CheckLastError();
        }

        public WallSectionsWrapper GetWallSections()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);

            IWallSections wallSections;
            Object.GetWallSections(out wallSections);

            ParentProxy.CheckLastError();

            // Wall sections are wrapped in a WallSectionsWrapper that shares ParentProxy, and a
            // null out value returns null to the caller.
            return wallSections != null ? new WallSectionsWrapper(wallSections, ParentProxy) : null;
        }
    }
}
