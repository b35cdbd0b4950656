/*
 * Wraps an alphanumeric revision settings proxy and ties the proxy's lifetime to this managed
 * object. The public constructors build the proxy through ProxyCreator in one of three ways: from
 * a sequence with a prefix and suffix, with no arguments, or from another instance. The internal
 * constructor adopts a proxy that already exists. Dispose releases the proxy and suppresses
 * finalization, while the finalizer path leaves the proxy untouched. The GC.KeepAlive(this) calls
 * keep the wrapper reachable until each proxy access has finished.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using AlphanumericRevisionSettingsProxy = global::Autodesk.Revit.Proxy.DB.AlphanumericRevisionSettingsProxy;
    public class AlphanumericRevisionSettings : IDisposable
    {
        /// <summary>
        /// The one handle that every member reads. It is set only in the constructors and is not
        /// cleared after disposal.
        /// </summary>
        internal AlphanumericRevisionSettingsProxy m_proxy;

        internal AlphanumericRevisionSettings(Object proxy)
        {
            // The as cast leaves m_proxy null when proxy is null or is not an
            // AlphanumericRevisionSettingsProxy. ReleaseUnmanagedResources checks for null, but
            // IsValidObject reads the field without a check.
            m_proxy = proxy as AlphanumericRevisionSettingsProxy;
        }

        public AlphanumericRevisionSettings(IList<string> sequence, string prefix, string suffix)
        {
            // The sequence, prefix and suffix go to ProxyCreator unchanged, and the returned proxy
            // becomes the handle that the rest of the class uses.
            m_proxy = ProxyCreator.custom_AlphanumericRevisionSettings(sequence, prefix, suffix);
            GC.KeepAlive(this);
        }

        public AlphanumericRevisionSettings()
        {
            m_proxy = ProxyCreator.custom_AlphanumericRevisionSettings();
            GC.KeepAlive(this);
        }

        public AlphanumericRevisionSettings(AlphanumericRevisionSettings other)
        {
            m_proxy = ProxyCreator.custom_AlphanumericRevisionSettings(other);
            GC.KeepAlive(this);
        }

        ~AlphanumericRevisionSettings()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Disposes the proxy only when disposing is true. With false, as called from the
        /// finalizer, it only keeps this object alive to the end of the call.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                AlphanumericRevisionSettingsProxy proxy = m_proxy;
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

        internal AlphanumericRevisionSettingsProxy getProxy()
        {
            return m_proxy;
        }

        internal AlphanumericRevisionSettingsProxy getProxyAsAlphanumericRevisionSettingsProxy()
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
            // m_proxy keeps its reference after this call, so each later Dispose call reaches the
            // proxy's Dispose again.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
