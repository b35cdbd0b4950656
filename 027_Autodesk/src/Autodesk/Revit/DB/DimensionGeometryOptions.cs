/*
 * A base wrapper owns one dimension geometry proxy and its disposal. Subclasses for linear,
 * angular, radial, diameter and arc-length dimensions add typed getters over that same m_proxy
 * field. Those getters use as casts, so each returns null instead of throwing when the stored
 * proxy is of another kind. The proxy is released only on an explicit Dispose call; the finalizer
 * path disposes nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    internal partial class DimensionGeometryOptions : IDisposable
    {
        /// <summary>
        /// This is the single field for the whole hierarchy; the subclasses hold no proxy of their
        /// own and only narrow this one when asked.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.DimensionGeometryOptionsProxy m_proxy;
        internal DimensionGeometryOptions(object proxy)
        {
            // An object that is not a dimension geometry proxy leaves m_proxy null.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.DimensionGeometryOptionsProxy;
        }
        ~DimensionGeometryOptions() { Dispose(false); }
        private void ReleaseOnDispose() { ReleaseUnmanagedResources(true); GC.SuppressFinalize(this); }
        private void ReleaseOnFinalize() { ReleaseUnmanagedResources(false); }
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Only Dispose() gets here with true; the finalizer passes false and leaves the proxy
            // untouched.
            if (disposing)
            {
                var p = m_proxy;
                if (p != null)
                    p.Dispose();
            }
            GC.KeepAlive(this);
        }
        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Reads straight through m_proxy, which is null when the constructor received an
                // object of another type.
                var _ret = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return _ret;
            }
        }
        internal Autodesk.Revit.Proxy.DB.DimensionGeometryOptionsProxy getProxy()
        { return m_proxy; }
        internal Autodesk.Revit.Proxy.DB.DimensionGeometryOptionsProxy getProxyAsDimensionGeometryOptionsProxy()
        { return m_proxy; }
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) { if (disposing) { ReleaseUnmanagedResources(true); System.GC.SuppressFinalize(this); } else { ReleaseUnmanagedResources(false); } }
        public void Dispose() { Dispose(true); System.GC.SuppressFinalize(this); GC.KeepAlive(this); }
    }
    internal partial class LinearDimensionGeometryOptions : DimensionGeometryOptions
    {
        /// <summary>
        /// Returns null unless the shared proxy is a LinearDimensionGeometryOptionsProxy.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.LinearDimensionGeometryOptionsProxy getProxyAsLinearDimensionGeometryOptionsProxy()
        { return m_proxy as Autodesk.Revit.Proxy.DB.LinearDimensionGeometryOptionsProxy; }
    }
    internal partial class AngularDimensionGeometryOptions : DimensionGeometryOptions
    {
        internal Autodesk.Revit.Proxy.DB.AngularDimensionGeometryOptionsProxy getProxyAsAngularDimensionGeometryOptionsProxy()
        { return m_proxy as Autodesk.Revit.Proxy.DB.AngularDimensionGeometryOptionsProxy; }
    }
    internal partial class RadialDimensionGeometryOptions : DimensionGeometryOptions
    {
        internal Autodesk.Revit.Proxy.DB.RadialDimensionGeometryOptionsProxy getProxyAsRadialDimensionGeometryOptionsProxy()
        { return m_proxy as Autodesk.Revit.Proxy.DB.RadialDimensionGeometryOptionsProxy; }
    }
    internal class DiameterDimensionGeometryOptions : RadialDimensionGeometryOptions
    {
        /// <summary>
        /// The argument is narrowed to the diameter proxy type before it reaches the base
        /// constructor, so any other object arrives there as null.
        /// </summary>
        internal DiameterDimensionGeometryOptions(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.DiameterDimensionGeometryOptionsProxy)
        {
        }
        /// <summary>
        /// Returns null unless the shared proxy is a DiameterDimensionGeometryOptionsProxy.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.DiameterDimensionGeometryOptionsProxy getProxyAsDiameterDimensionGeometryOptionsProxy()
        { return m_proxy as Autodesk.Revit.Proxy.DB.DiameterDimensionGeometryOptionsProxy; }
    }
    internal partial class ArcLengthDimensionGeometryOptions : DimensionGeometryOptions
    {
        internal Autodesk.Revit.Proxy.DB.ArcLengthDimensionGeometryOptionsProxy getProxyAsArcLengthDimensionGeometryOptionsProxy()
        { return m_proxy as Autodesk.Revit.Proxy.DB.ArcLengthDimensionGeometryOptionsProxy; }
    }
}
