/*
 * Wraps a sketched stairs curve data proxy that ProxyCreator builds from a boundary curve, a
 * height and a slope option, or that the internal constructor adopts. Dispose(true) disposes the
 * proxy and suppresses the finalizer. The finalizer takes the non-disposing path and leaves the
 * proxy alone. GC.KeepAlive(this) follows each proxy access so the wrapper stays reachable until
 * the access completes.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using SketchedStairsCurveDataProxy = global::Autodesk.Revit.Proxy.DB.SketchedStairsCurveDataProxy;
    public class SketchedStairsCurveData : IDisposable
    {
        internal SketchedStairsCurveDataProxy m_proxy;

        internal SketchedStairsCurveData(Object proxy)
        {
            // The as cast makes m_proxy null for a null or mismatched argument, and IsValidObject
            // reads it without a check.
            m_proxy = proxy as SketchedStairsCurveDataProxy;
        }

        public SketchedStairsCurveData(Autodesk.Revit.DB.Curve boundaryCurve, double height, Autodesk.Revit.DB.Architecture.SketchedCurveSlopeOption slopeType)
        {
            // The curve, height and slope option go to ProxyCreator unchanged. Nothing here checks
            // the height's range or whether the curve is null.
            m_proxy = ProxyCreator.custom_SketchedStairsCurveData_Curve_double_SketchedCurveSlopeOption(boundaryCurve, height, slopeType);
            GC.KeepAlive(this);
        }

        ~SketchedStairsCurveData()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// proxy.Dispose runs only when disposing is true and the proxy is non-null.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                SketchedStairsCurveDataProxy proxy = m_proxy;
                if (proxy != null)
                {
                    proxy.Dispose();
                }
            }
            GC.KeepAlive(this);
        }

        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = this.m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return result;
            }
        }

        internal SketchedStairsCurveDataProxy getProxy()
        {
            return m_proxy;
        }

        internal SketchedStairsCurveDataProxy getProxyAsSketchedStairsCurveDataProxy()
        {
            return m_proxy;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The true branch releases the proxy, suppresses finalization and returns early; the
            // false branch only runs the non-disposing release.
            if (disposing)
            {
                ReleaseUnmanagedResources(true);
                GC.SuppressFinalize(this);
                return;
            }
            this.ReleaseUnmanagedResources(false);
        }

        public void Dispose()
        {
            // A later Dispose call forwards to the proxy's Dispose again, because m_proxy keeps
            // its reference.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
