/*
 * Owns a CustomFieldNecessaryDataProxy and releases it through the standard dispose pattern. The
 * proxy is either passed in or produced by Module1.btva. An explicit Dispose routes to
 * ReleaseUnmanagedResources(true), which disposes a non-null proxy. Finalization routes to
 * ReleaseUnmanagedResources(false), which only keeps the wrapper alive. IsValidObject forwards the
 * proxy's own IsValidObject.
 */
namespace Autodesk.Revit.DB
{
    using System;
    using System.Runtime.InteropServices;

    using Autodesk.Revit.Proxy.DB;

    internal class CustomFieldNecessaryData : IDisposable
    {
        internal Autodesk.Revit.Proxy.DB.CustomFieldNecessaryDataProxy m_proxy;
        
        internal CustomFieldNecessaryData(Object proxy) 
        {
            // The as-cast makes this field null for a null argument or one of another type.
            this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.CustomFieldNecessaryDataProxy;
        }
        
        internal CustomFieldNecessaryData()
        {
            // Obtains the proxy from Module1.btva; the KeepAlive below prevents finalization
            // before the constructor returns.
            this.m_proxy = Module1.btva();
            GC.KeepAlive(this);
        }
        /// <summary>
        /// The finalizer passes false, so it never calls into the proxy.
        /// </summary>
        ~CustomFieldNecessaryData()
        {
            this.ReleaseUnmanagedResources(false);
        }
        
        /// <summary>
        /// Releases unmanaged resources
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            // Only an explicit Dispose disposes the proxy; a null field is skipped.
            if (disposing)
            {
                Autodesk.Revit.Proxy.DB.CustomFieldNecessaryDataProxy proxy = this.m_proxy;
                if (proxy != null)
                {
                    proxy.Dispose();
                }
            }
            GC.KeepAlive(this);
        }
      
        /// <summary>
        /// Tells whether the .NET object is still connected to a valid native object.
        /// </summary>
        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // The KeepAlive after this read stops the wrapper from being finalized while the
                // proxy is still being queried.
                Boolean _retValue = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return _retValue;
            }
        }
        
        internal Autodesk.Revit.Proxy.DB.CustomFieldNecessaryDataProxy getProxy()
        {
            return this.m_proxy;
        }
        
        /// <summary>
        /// Same field as getProxy, exposed under the type-specific name.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.CustomFieldNecessaryDataProxy getProxyAsCustomFieldNecessaryDataProxy()
        {
            return this.m_proxy;
        }

        #region IDisposable Members
        /// <summary>
        /// disposing is true for an explicit Dispose. Only that path suppresses the finalizer.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] System.Boolean disposing)
        {
            if (disposing)
            {
                this.ReleaseUnmanagedResources(true);
                GC.SuppressFinalize(this);
            }
            else
            {
                this.ReleaseUnmanagedResources(false);
            }
        }
        #endregion
    }
}
