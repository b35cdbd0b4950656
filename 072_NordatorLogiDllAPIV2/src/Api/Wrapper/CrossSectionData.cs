/*
 * Wraps one computed cross-section (its cutting line, orientation, view, scale, drawing offsets
 * and DXF/OCD output). Instances come from CrossSection, which chooses whether disposal releases
 * the COM object. Plain getters and setters pass through ParentProxy.CheckLastError. The versioned
 * DXF methods return null unless the native call succeeds and yields a non-null value. Each method
 * asserts feature availability by its own name first.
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
    public class CrossSectionData : WrappedApiInterface<ICrossSectionData>
    {
        /// <summary>
        /// The release flag is supplied by the creator rather than fixed, unlike most wrappers:
        /// CrossSection passes false for index-based data and true for cutting-line data.
        /// </summary>
        public CrossSectionData(ICrossSectionData interf, IProxy parentProxy, bool disposeFinalReleaseComObject)
            : base(interf, disposeFinalReleaseComObject, parentProxy)
        { }

        // ReSharper disable once InconsistentNaming
        public bool GetCuttingLine(out double StartX, out double StartY, out double EndX, out double EndY)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // All four coordinates arrive as out values; the boolean is the native result after
            // CheckLastError.
            return ParentProxy.CheckLastError(Object.GetCuttingLine(out StartX, out StartY, out EndX, out EndY));
        }


        // ReSharper disable once InconsistentNaming
        public bool GetDeltaForDrawing(Byte Orientaion, out int DeltaX, out int DeltaY)
        {
            // Orientaion is a by-value parameter of this method, so even though it is passed by
            // ref below, any change made by the native side is not seen by the caller.
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // The orientation is passed by reference, as the native side takes a const BYTE &.
            return ParentProxy.CheckLastError(Object.GetDeltaForDrawing(ref Orientaion, out DeltaX, out DeltaY));
        }


        // ReSharper disable once InconsistentNaming
        public bool GetDXFDrawing(out IntPtr FileName)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // FileName is a raw IntPtr from the native side and is not converted here.
            return ParentProxy.CheckLastError(Object.GetDXFDrawing(out FileName));
        }


        // ReSharper disable once InconsistentNaming
        public bool GetDXFStream(out IStream FileStream)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.GetDXFStream(out FileStream));
        }


        // ReSharper disable once InconsistentNaming
        public IStream GetVersionedDXFStream(DxfVersion version)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            IStream retVal = null;
            // A false result or a null stream both give null; CheckLastError is not called.
            return Object.GetVersionedDXFStream(out retVal, version) == true && retVal != null ? retVal : null;

        }

        // ReSharper disable once InconsistentNaming
        public void SetParameter(String parameter, String value)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // The parameter is set before the error check runs.
            Object.SetParameter(parameter, value);
            ParentProxy.CheckLastError();
        }

        // ReSharper disable once InconsistentNaming
        public string GetVersionedDXFDrawing(DxfVersion version)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            string retVal;
            // Same null-unless-success-and-non-null rule as GetVersionedDXFStream, for the string
            // form.
            return Object.GetVersionedDXFDrawing(out retVal, version) == true && retVal != null ? retVal : null;

        }

        // ReSharper disable once InconsistentNaming
        public bool GetOCDDrawing(out IntPtr FileName)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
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
            // Returns this section's scale; it is separate from CrossSection.GetScale.
            return ParentProxy.CheckLastError(Object.GetScale());

        }

        // ReSharper disable once InconsistentNaming
        public void SetScale(double Scale)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // The scale is forwarded as given; no range check happens here.
            Object.SetScale(Scale);
            ParentProxy.CheckLastError();
        }

        // ReSharper disable once InconsistentNaming
        public Byte GetOrientation()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // The returned byte is the same kind of value that GetDeltaForDrawing takes as its
            // orientation.
            return ParentProxy.CheckLastError(Object.GetOrientation());
        }

        // ReSharper disable once InconsistentNaming
        public Byte GetView()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.GetView());
        }

        // ReSharper disable once InconsistentNaming
        public bool IsSplitGlassSizeView()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.IsSplitGlassSizeView());
        }

        public void GetBoundingBoxOffset(out double offsetX, out double offsetY)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // Both offsets are assigned by the native call before the error check; the method
            // returns nothing.
            Object.GetBoundingBoxOffset(out offsetX, out offsetY);
            ParentProxy.CheckLastError();
        }

        public string GetVersionedDXFSectionLine(DxfVersion version)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            string retVal;
            // The section line is produced as a string under the same success-and-non-null rule as
            // the other versioned DXF methods.
            return Object.GetVersionedDXFSectionLine(out retVal, version) == true && retVal != null ? retVal : null;

        }
    }
}
