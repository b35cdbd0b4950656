/*
 * Holds one label-formatting proxy, built either around an existing proxy object or from the five
 * settings given to the public constructor. Validity queries are forwarded to that proxy, and
 * other internal code reaches it through two getters that return the same field. The proxy is
 * disposed only when Dispose is called explicitly.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    public class DimensionEqualityLabelFormatting : IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.DimensionEqualityLabelFormattingProxy m_proxy;
        internal DimensionEqualityLabelFormatting(object proxy)
        {
            // A non-matching argument leaves m_proxy null, because the as cast returns null
            // instead of throwing.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.DimensionEqualityLabelFormattingProxy;
        }
        public DimensionEqualityLabelFormatting(int leadingSpaces, string prefix, LabelType labelType, string suffix, FormatOptions formatOptions)
        {
            // All five arguments are handed unchanged to the proxy factory; this constructor
            // checks none of them itself.
            m_proxy = Autodesk.Revit.Proxy.DB.DimensionEqualityLabelFormattingProxy.Create(leadingSpaces, prefix, labelType, suffix, formatOptions);
            // Keeps this wrapper reachable until the factory call and the field store have
            // finished.
            GC.KeepAlive(this);
        }
        ~DimensionEqualityLabelFormatting() { Dispose(false); }
        private void ReleaseOnDispose() { ReleaseUnmanagedResources(true); GC.SuppressFinalize(this); }
        private void ReleaseOnFinalize() { ReleaseUnmanagedResources(false); }
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The finalizer calls Dispose(false), which skips this branch, so the proxy is
            // released only through Dispose().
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
                // Reads straight through m_proxy, which is null if the internal constructor
                // received an object of another type.
                var _ret = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return _ret;
            }
        }
        internal Autodesk.Revit.Proxy.DB.DimensionEqualityLabelFormattingProxy getProxy()
        { return m_proxy; }
        internal Autodesk.Revit.Proxy.DB.DimensionEqualityLabelFormattingProxy getProxyAsDimensionEqualityLabelFormattingProxy()
        { return m_proxy; }
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) { if (disposing) { ReleaseUnmanagedResources(true); System.GC.SuppressFinalize(this); } else { ReleaseUnmanagedResources(false); } }
        public void Dispose() { Dispose(true); System.GC.SuppressFinalize(this); GC.KeepAlive(this); }
    }
}
