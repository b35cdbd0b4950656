/*
 * Holds an export-options proxy, forwards the validity check to it, and releases it through the
 * dispose pattern. Dispose() runs Dispose(true), which calls ReleaseUnmanagedResources(true) to
 * dispose the proxy and then suppresses finalization. When false is passed, nothing is released.
 */
namespace Autodesk.Revit.DB
{
    using Autodesk.Revit;
    using Autodesk.Revit.Proxy;
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class ATFBaseExportOptions : IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.ATFBaseExportOptionsProxy m_proxy;

        internal ATFBaseExportOptions(object proxy)
        {
            // An argument that is not an ATFBaseExportOptionsProxy leaves m_proxy null, and the
            // release step then skips it.
            this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.ATFBaseExportOptionsProxy;
        }

        private void Destruct()
        {
            this.ReleaseUnmanagedResources(true);
        }

        private void FinalizeNative()
        {
            this.ReleaseUnmanagedResources(false);
        }

        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Only the true path touches the proxy, and the false path releases nothing.
            if (disposing)
            {
                // Reading the field once means the null check and the Dispose call use the same
                // reference.
                Autodesk.Revit.Proxy.DB.ATFBaseExportOptionsProxy proxy = this.m_proxy;
                if (proxy != null)
                {
                    IDisposable disposable = proxy;
                    disposable.Dispose();
                }
            }
        }

        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // No local state is consulted, so validity is whatever the proxy reports.
                return this.m_proxy.IsValidObject;
            }
        }

        internal Autodesk.Revit.Proxy.DB.ATFBaseExportOptionsProxy getProxy()
        {
            return this.m_proxy;
        }

        internal Autodesk.Revit.Proxy.DB.ATFBaseExportOptionsProxy getProxyAsATFBaseExportOptionsProxy()
        {
            return this.m_proxy;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseUnmanagedResources(true);
            }
            else
            {
                this.ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // The proxy has already been released by this point, so the finalizer has no work
            // left.
            GC.SuppressFinalize(this);
        }
    }
}
