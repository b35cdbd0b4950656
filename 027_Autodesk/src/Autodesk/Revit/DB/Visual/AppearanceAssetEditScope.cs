namespace Autodesk.Revit.DB.Visual
{
    using System;
    using System.Runtime.InteropServices;

    using Autodesk.Revit.Proxy.DB.Visual;
    using AppearanceAssetEditScopeProxy = global::Autodesk.Revit.Proxy.DB.Visual.AppearanceAssetEditScopeProxy;

    public class AppearanceAssetEditScope : IDisposable
    {
        internal AppearanceAssetEditScopeProxy m_proxy;

        /// <exclude/>
        internal AppearanceAssetEditScope(object proxy)
        {
            // A proxy of any other type leaves m_proxy null; the release step checks for null, so
            // disposing such a wrapper does nothing with it.
            this.m_proxy = proxy as AppearanceAssetEditScopeProxy;
        }

        /// <summary>
        /// Constructs a new editing scope object for appearance assets present in the document.
        /// </summary>
        /// <param name="document">The document where the asset will be updated.</param>
        public AppearanceAssetEditScope(Autodesk.Revit.DB.Document document)
        {
            this.m_proxy = NativeModule.CreateAppearanceAssetEditScope(document);
            // Keeps the wrapper reachable until the native create call has returned, so its
            // finalizer cannot run first.
            GC.KeepAlive(this);
        }

        ~AppearanceAssetEditScope()
        {
            // Passes false, so the finalizer never disposes the proxy, which is a managed object
            // that may already have been finalized.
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
            // Only an explicit Dispose releases the proxy.
            if (disposing)
            {
                AppearanceAssetEditScopeProxy assetEditScope = this.m_proxy;
                if (assetEditScope != null)
                {
                    assetEditScope.Dispose();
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
                // Read into a local first so that KeepAlive holds the wrapper across the native
                // validity query.
                bool result = m_proxy.IsValidObject;
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <exclude/>
        internal AppearanceAssetEditScopeProxy getProxy()
        {
            return m_proxy;
        }

        /// <exclude/>
        internal AppearanceAssetEditScopeProxy getProxyAsAppearanceAssetEditScopeProxy()
        {
            return m_proxy;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseUnmanagedResources(true);
                GC.SuppressFinalize(this);
            }
            else
            {
                ReleaseUnmanagedResources(false);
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
