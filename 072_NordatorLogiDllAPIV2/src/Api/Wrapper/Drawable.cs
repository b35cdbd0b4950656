/*
 * Wraps an IDrawable so callers can fetch DXF or OCD output, either as a file-name pointer or as a
 * COM IStream, and can read or change the drawing scale. Each method first passes its own
 * reflected name to AssertFeature, then calls the wrapped Object, then sends the result through
 * ParentProxy.CheckLastError.
 */
using System;
using System.Runtime.InteropServices.ComTypes;
using Nordator.LogiDll.API.V2.Com;
using Nordator.LogiDll.API.V2.Proxy;
using System.Reflection;

namespace Nordator.LogiDll.API.V2.Api.Wrapper
{
    public class Drawable : WrappedApiInterface<IDrawable>
    {
        public Drawable(IDrawable interf, IProxy parentProxy)
            : base(interf, true, parentProxy)
        {
        }

        public bool GetDXFDrawing(out IntPtr FileName)
        {
            // The feature string comes from reflection, so renaming this method changes the
            // feature name that gets checked.
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.GetDXFDrawing(out FileName));
        }

        public bool GetDXFStream(out IStream FileStream)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.GetDXFStream(out FileStream));
        }

        public bool GetOCDDrawing(out IntPtr FileName)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.GetOCDDrawing(out FileName));
        }

        public bool GetOCDStream(out IStream FileStream)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.GetOCDStream(out FileStream));
        }

        public double GetScale()
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            return ParentProxy.CheckLastError(Object.GetScale());
        }

        public void SetScale(double Scale)
        {
            AssertFeature(MethodBase.GetCurrentMethod().Name);
            // SetScale returns nothing, so the error check runs as a separate call after the
            // setter instead of wrapping a return value.
            Object.SetScale(Scale);
            ParentProxy.CheckLastError();
        }
    }
}
