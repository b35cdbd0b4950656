/*
 * Wraps a numeric revision settings proxy and manages its lifetime. Three public constructors have
 * ProxyCreator build the proxy: from a start number with a prefix and suffix, with no arguments,
 * or as a copy of another instance. An internal constructor adopts an existing proxy instead.
 * Dispose releases the proxy and suppresses the finalizer, while finalization leaves the proxy in
 * place. Each proxy access is followed by GC.KeepAlive(this), so the wrapper cannot be finalized
 * mid-call.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using NumericRevisionSettingsProxy = global::Autodesk.Revit.Proxy.DB.NumericRevisionSettingsProxy;
    public class NumericRevisionSettings : IDisposable
    {
        /// <summary>
        /// Set only by the constructors and never cleared, so it still refers to the proxy after
        /// disposal.
        /// </summary>
        internal NumericRevisionSettingsProxy m_proxy;

        internal NumericRevisionSettings(Object proxy)
        {
            // A null or mismatched argument leaves m_proxy null, and IsValidObject reads the field
            // without a check.
            m_proxy = proxy as NumericRevisionSettingsProxy;
        }

        public NumericRevisionSettings(int startNumber, string prefix, string suffix)
        {
            // startNumber, prefix and suffix go to ProxyCreator exactly as given; no range or null
            // check happens here.
            m_proxy = ProxyCreator.custom_NumericRevisionSettings(startNumber, prefix, suffix);
            GC.KeepAlive(this);
        }

        public NumericRevisionSettings()
        {
            m_proxy = ProxyCreator.custom_NumericRevisionSettings();
            GC.KeepAlive(this);
        }

        public NumericRevisionSettings(NumericRevisionSettings other)
        {
            // The other instance is handed to ProxyCreator as is, and the new proxy is assigned to
            // this object.
            m_proxy = ProxyCreator.custom_NumericRevisionSettings(other);
            GC.KeepAlive(this);
        }

        ~NumericRevisionSettings()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// The proxy is disposed only on the disposing path; a false argument just keeps this
        /// object alive through the call.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                NumericRevisionSettingsProxy proxy = m_proxy;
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

        internal NumericRevisionSettingsProxy getProxy()
        {
            return m_proxy;
        }

        internal NumericRevisionSettingsProxy getProxyAsNumericRevisionSettingsProxy()
        {
            return m_proxy;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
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
            // A repeated Dispose call reaches the proxy's Dispose again, because m_proxy keeps its
            // reference.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
