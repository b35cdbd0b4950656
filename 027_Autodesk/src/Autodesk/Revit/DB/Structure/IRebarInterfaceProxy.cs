/*
 * Holds an IRebarInterfaceNativeWrapper for an IRebarInterface and manages its lifetime.
 * Dispose(true) disposes the wrapper and suppresses finalization. The finalizer's non-disposing
 * path leaves the wrapper alone. GC.KeepAlive(this) after each access keeps this object reachable
 * until the access completes.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Structure;

namespace Autodesk.Revit.DB.Structure
{
    using IRebarInterfaceNativeWrapper = global::Autodesk.Revit.Attributes.IRebarInterfaceNativeWrapper;
    internal partial class IRebarInterfaceProxy : IRebarInterface, IDisposable
    {
        private IRebarInterfaceNativeWrapper m_proxy;

        internal IRebarInterfaceProxy(Object pNativeWrapper)
        {
            // The as cast stores null if the argument is null or is not an
            // IRebarInterfaceNativeWrapper.
            m_proxy = pNativeWrapper as IRebarInterfaceNativeWrapper;
        }

        ~IRebarInterfaceProxy()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Disposes the native wrapper only when disposing is true and it is non-null.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                IRebarInterfaceNativeWrapper proxy = m_proxy;
                if (proxy != null)
                {
                    proxy.Dispose();
                }
            }
            GC.KeepAlive(this);
        }

        internal IRebarInterfaceNativeWrapper getProxy()
        {
            return m_proxy;
        }

        internal IRebarInterfaceNativeWrapper getProxyAsIRebarInterfaceBase()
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
            // m_proxy is not cleared, so a repeated Dispose call forwards to the wrapper's Dispose
            // again.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
