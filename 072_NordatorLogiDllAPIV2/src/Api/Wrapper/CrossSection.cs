/*
 * Drives a native cross-section object. The caller sets view, scale, index character or named
 * parameters, runs Execute, and then reads the results as counts, per-section data, DXF/OCD
 * output, scale and leaf opening angles. Plain getters return the native value after it passes
 * through ParentProxy.CheckLastError. Setters call the native method first and then
 * CheckLastError(). The methods that return CrossSectionData or versioned DXF output skip
 * CheckLastError and return null unless the native call returned true and produced a non-null
 * value. Each method asserts feature availability by its own name first.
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
    public class CrossSection : WrappedApiInterface<ICrossSection>
    {
        public CrossSection(ICrossSection interf, IProxy parentProxy)
            : base(interf, true, parentProxy)
        { }

        // ReSharper disable once InconsistentNaming
        public bool Execute()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // The boolean from Execute is passed through CheckLastError and returned; the getters
            // below do not check themselves whether Execute has run.
            return ParentProxy.CheckLastError(Object.Execute());
        }

        // ReSharper disable once InconsistentNaming
        public int GetCrossSectionCount()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // The count comes from the native object; the index passed to GetCrossSectionData is
            // forwarded without a range check here.
            return ParentProxy.CheckLastError(Object.GetCrossSectionCount());
        }


        // ReSharper disable once InconsistentNaming
        public CrossSectionData GetCrossSectionData(int Index)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            ICrossSectionData retVal = null;
            // Index-based data is wrapped with the release flag set to false, so disposing it does
            // not ask for the COM object to be released. The cutting-line variants below pass
            // true. A false result or a null out value gives null.
            return Object.GetCrossSectionData(Index, out retVal) && retVal != null ? new CrossSectionData(retVal, ParentProxy, false) : null;
        }

        // ReSharper disable once InconsistentNaming
        public CrossSectionData GetCrossSectionDataForCuttingLine (double StartX, double StartY, double EndX, double EndY)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            ICrossSectionData retVal = null;
            // Coordinates are forwarded unchanged, start point then end point; the result is
            // wrapped with release enabled.
            return Object.GetCrossSectionDataForCuttingLine(out retVal, StartX, StartY, EndX, EndY) && retVal != null ? new CrossSectionData(retVal, ParentProxy, true) : null;
        }


        // ReSharper disable once InconsistentNaming
        public CrossSectionData GetCrossSectionDataForCuttingLineAndView(double StartX, double StartY, double EndX, double EndY, bool IsSplitGlassSizeView)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            ICrossSectionData retVal = null;
            // Same as the cutting-line overload, but it also passes the split-glass-size flag to
            // choose the view; it also returns null when the call fails or yields null.
            return Object.GetCrossSectionDataForCuttingLineAndView(out retVal, StartX, StartY, EndX, EndY, IsSplitGlassSizeView) && retVal != null ? new CrossSectionData(retVal, ParentProxy, true) : null;
        }

        // ReSharper disable once InconsistentNaming
        public IntPtr GetCrossSectionIndexCharacter()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // Returns a raw pointer from the native side; it is not marshalled to a string here.
            return ParentProxy.CheckLastError(Object.GetCrossSectionIndexCharacter());
        }

        // ReSharper disable once InconsistentNaming
        public bool GetDXFDrawing(out IntPtr FileName)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // FileName is a raw IntPtr; reading it is left to the caller.
            return ParentProxy.CheckLastError(Object.GetDXFDrawing(out FileName));
        }


        // ReSharper disable once InconsistentNaming
        public bool GetDXFStream(out IStream FileStream)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // The stream comes straight from the native side; it is not wrapped or registered with
            // the proxy.
            return ParentProxy.CheckLastError(Object.GetDXFStream(out FileStream));
        }

        // ReSharper disable once InconsistentNaming
        public IStream GetVersionedDXFStream(DxfVersion version)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            IStream retVal = null;
            // Both conditions must hold. A true result with a null stream gives null, and a false
            // result gives null even if a stream was set. CheckLastError is not consulted here.
            return Object.GetVersionedDXFStream(out retVal, version) == true && retVal != null ? retVal : null;

        }

        // ReSharper disable once InconsistentNaming
        public string GetVersionedDXFDrawing(DxfVersion version)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            string retVal;
            // Same rule as GetVersionedDXFStream, applied to the string form.
            return Object.GetVersionedDXFDrawing(out retVal, version) == true && retVal != null ? retVal : null;

        }

        // ReSharper disable once InconsistentNaming
        public void SetParameter(String parameter, String value)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // The native call runs before the error check, so the parameter is applied (or fails)
            // before any error is reported.
            Object.SetParameter(parameter, value);
            ParentProxy.CheckLastError();
        }

        // ReSharper disable once InconsistentNaming
        public double GetMasterLeafOpeningAngle()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // Returned as the native double after the error check; no unit conversion happens
            // here.
            return ParentProxy.CheckLastError(Object.GetMasterLeafOpeningAngle());
        }


        // ReSharper disable once InconsistentNaming
        public bool GetOCDDrawing(out IntPtr FileName)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // OCD output mirrors the DXF pair: a raw IntPtr file name here and a COM stream in
            // GetOCDStream.
            return ParentProxy.CheckLastError(Object.GetOCDDrawing(out FileName));
        }

        // ReSharper disable once InconsistentNaming
        public bool GetOCDStream(out IStream FileStream)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.GetOCDStream(out FileStream));
        }

        // ReSharper disable once InconsistentNaming
        public double GetScale()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.GetScale());

        }

        // ReSharper disable once InconsistentNaming
        public void SetScale(double Scale)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // The scale is forwarded as given; no range is enforced here.
            Object.SetScale(Scale);
            ParentProxy.CheckLastError();
        }

        // ReSharper disable once InconsistentNaming
        public double GetSlaveLeafOpeningAngle()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.GetSlaveLeafOpeningAngle());

        }

        // ReSharper disable once InconsistentNaming
        public Byte GetView()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // The view is a raw byte; no enum mapping happens here.
            return ParentProxy.CheckLastError(Object.GetView());
        }

        // ReSharper disable once InconsistentNaming
        public bool IsSplitGlassSizeView()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.IsSplitGlassSizeView());
        }


        // ReSharper disable once InconsistentNaming
        public void SetCrossSectionIndexCharacter(String IndexCharacter)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // The index character is passed as a managed string, while the getter returns an
            // IntPtr.
            Object.SetCrossSectionIndexCharacter(IndexCharacter);
            if (!ParentProxy.CheckLastError())
            { }
        }

        // ReSharper disable once InconsistentNaming
        public void SetView(Byte View)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // Takes the same raw byte that GetView returns.
            Object.SetView(View);
            if (!ParentProxy.CheckLastError())
            { }
        }
    }
}
