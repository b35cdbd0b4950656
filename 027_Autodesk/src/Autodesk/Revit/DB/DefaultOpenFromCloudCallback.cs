namespace Autodesk.Revit.DB
{
    using System;
    using System.Runtime.InteropServices;

    using Autodesk.Revit.Proxy.DB;
    using DefaultOpenFromCloudCallbackProxy = global::Autodesk.Revit.Proxy.DB.DefaultOpenFromCloudCallbackProxy;

    /// <summary>
    /// Represents the default implementation of obtaining a model from the cloud that users can override and assigned to Document.OpenFromCloudCallback.
    /// </summary>
    public partial class DefaultOpenFromCloudCallback : IOpenFromCloudCallback, IDisposable
    {
        /// <exclude />
        internal DefaultOpenFromCloudCallbackProxy m_proxy;

        /// <exclude />
        internal DefaultOpenFromCloudCallback(object proxy)
        {
            // Any object that is not a DefaultOpenFromCloudCallbackProxy leaves m_proxy null;
            // release then skips the proxy.
            this.m_proxy = proxy as DefaultOpenFromCloudCallbackProxy;
        }

        /// <summary>
        /// Constructs a new DefaultOpenFromCloudCallback instance.
        /// </summary>
        public DefaultOpenFromCloudCallback()
        {
            this.m_proxy = NativeModule.CreateDefaultOpenFromCloudCallback();
            // Holds the wrapper reachable until after the native create call, so its finalizer
            // cannot run during it.
            GC.KeepAlive(this);
        }

        ~DefaultOpenFromCloudCallback()
        {
            // The finalizer path never touches the proxy, because that managed object may already
            // have been finalized.
            Dispose(false);
        }

        private void ReleaseAll()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void ReleaseFromFinalizer()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Release unmanaged resources.
        /// </summary>
        /// <param name="disposing">
        /// If true method is called from managed code.
        /// </param>
        protected virtual void
        ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DefaultOpenFromCloudCallbackProxy cpp = this.m_proxy;
                if (cpp != null)
                {
                    cpp.Dispose();
                }
            }

            GC.KeepAlive(this);
        }

/// <summary>
///  
///    Function to check if an object is still valid to use within Revit. 
///  
/// </summary>
        public bool IsValidObject
        {
    [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Stored before KeepAlive so the wrapper stays alive across the native validity
                // check.
                bool result = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <exclude />
        internal DefaultOpenFromCloudCallbackProxy getProxy()
        {
            return m_proxy;
        }

        /// <exclude />
        internal DefaultOpenFromCloudCallbackProxy getProxyAsDefaultOpenFromCloudCallbackProxy()
        {
            return m_proxy;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // This explicit path disposes the proxy and suppresses finalization. The finalizer
                // path below only reaches KeepAlive.
                ReleaseAll();
            }
            else
            {
                ReleaseFromFinalizer();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
