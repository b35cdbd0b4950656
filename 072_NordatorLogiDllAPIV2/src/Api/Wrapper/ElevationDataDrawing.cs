/*
 * Wraps an IElevationDataDrawing, which produces elevation drawings in a chosen
 * ElevationDataDrawingFormat or as DXF or OCD output, and holds scale, orientation and named
 * string parameters. Output arrives either as a file-name pointer or as a COM IStream. The
 * versioned DXF methods instead return the stream or file name directly, or null. Each method
 * asserts its feature by reflected name before it touches Object.
 */
using System;
using System.Runtime.InteropServices.ComTypes;
using Nordator.LogiDll.API.V2.Com;
using Nordator.LogiDll.API.V2.Proxy;
using System.Reflection;

namespace Nordator.LogiDll.API.V2.Api.Wrapper
{
    public class ElevationDataDrawing : WrappedApiInterface<IElevationDataDrawing>
    {
        public ElevationDataDrawing(IElevationDataDrawing interf, IProxy parentProxy)
            : base(interf, true, parentProxy)
        {
        }

        public bool GetDrawing(ElevationDataDrawingFormat format, out IntPtr FileName)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.GetDrawing(format, out FileName));
        }

        public bool GetDrawingOptionalWithDimensionsAndText(ElevationDataDrawingFormat format, double maxHeight, double maxWidth, out IStream fileStream, bool withDimensioning, bool withTexts)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.GetDrawingOptionalWithDimensionsAndText(format, maxHeight, maxWidth, out fileStream, withDimensioning, withTexts));
        }

        public bool GetDrawing(ElevationDataDrawingFormat format, double MaxHeight, double MaxWidth, out IStream stream)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // Both GetDrawing overloads share one reflected name, so both are checked under the
            // same feature string. This one forwards MaxHeight and MaxWidth and returns a stream
            // instead of a file-name pointer.
            return ParentProxy.CheckLastError(Object.GetDrawing(format, MaxHeight, MaxWidth, out stream));
        }

        public bool GetDXFDrawing(out IntPtr FileName)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.GetDXFDrawing(out FileName));
        }

        public bool GetDXFStream(out IStream FileStream)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.GetDXFStream(out FileStream));
        }

        public IStream GetVersionedDXFStream(DxfVersion version)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            IStream FileStream = null;
            // The versioned variants skip CheckLastError and fold failure into null: a false
            // return and a null out value both give null, so the caller cannot tell the two cases
            // apart.
            return Object.GetVersionedDXFStream(out FileStream, version) && FileStream != null
                ? FileStream : null;
        }

        public string GetVersionedDXFDrawing(DxfVersion version)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            string FileName;
            // Here the out value is already a managed string, unlike the IntPtr file names
            // returned by GetDXFDrawing and the format-only GetDrawing.
            return Object.GetVersionedDXFDrawing(out FileName, version) && FileName != null
                ? FileName : null;
        }

        public void SetParameter(string parameter, string value)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // The parameter name and value are forwarded as given, and this wrapper adds no
            // validation of either.
            Object.SetParameter(parameter, value);
            ParentProxy.CheckLastError();
        }

        public bool GetOCDDrawing(out IntPtr FileName)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.GetOCDDrawing(out FileName));
        }

        public double GetScale()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.GetScale());
        }

        public void SetScale(double Scale)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            Object.SetScale(Scale);
            ParentProxy.CheckLastError();
        }

        public bool GetOCDStream(out IStream FileStream)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.GetOCDStream(out FileStream));
        }

        public byte GetOrientation()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // Orientation is a raw byte in both directions, and the wrapper does not map it to any
            // named values.
            return ParentProxy.CheckLastError(Object.GetOrientation());
        }

        public void SetOrientation(byte Orientation)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            Object.SetOrientation(Orientation);
            ParentProxy.CheckLastError();
        }

        public bool UpdateDrawing()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.UpdateDrawing());
        }
    }
}
