using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Visual;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit;
namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Contains data that specifies a sub-folder to be displayed as part of an ExternalRefTreeBrowser.
    /// </summary>
    public class ExternalResourceSubFolder : System.IDisposable
    {
        /// <summary>
        /// Intended for use by Revit.
        /// Use this constructor to initialize the client-side proxy object with a Proxy object returned by an internal ValteVio call.
        /// </summary>
        /// <param name="proxy">
        /// The proxy object encapsulating the unmanaged Revit object.
        /// </param>
        internal ExternalResourceSubFolder(Object proxy)
        {
            // Takes ownership of an existing native sub-folder, or gets null if the proxy is of
            // the wrong type.
            m_proxy = proxy as Autodesk.Revit.Proxy.DB.ExternalResourceSubFolderProxy;
        }

        /// <summary>
        /// Creates a new ExternalResourceSubFolder.
        /// </summary>
        /// <param name="folderName"> The name of the folder to be displayed in the preview UI</param>
        /// <param name="iconPath">Icon to be displayed on the standard web folder style UI</param>
        public ExternalResourceSubFolder(System.String folderName, System.String iconPath)
        {
            // Both strings are passed to native code without any check here; null or empty values
            // are handled there.
            m_proxy = Module1.bvuf(folderName, iconPath);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Default constructor for ExternalResourceSubFolder. The subfolder name and the folder Icon can be set by modifying the SubFolderName and SubFolderIconPath properties for this class.
        /// </summary>
        public ExternalResourceSubFolder()
        {
            // Creates a sub-folder with no name or icon, which are set later through its
            // properties.
            m_proxy = Module1.bvuf();
            GC.KeepAlive(this);
        }

        private void ReleaseOnDispose()
        {
            // The proxy is released only on an explicit Dispose, never during finalization.
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }

        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                if (null != m_proxy)
                {
                    ((IDisposable)m_proxy).Dispose();
                }
            }
            // Keeps this wrapper reachable until the release above has completed.
            GC.KeepAlive(this);
        }
   
        /// <summary>
        /// Check if this object is still valid in Revit
        /// </summary>
        public bool IsValidObject
        {
			[return: MarshalAs(UnmanagedType.U1)]
            get
            {
				// Throws if m_proxy is null or has already been disposed.
				bool ret = m_proxy.IsValidObject;
				GC.KeepAlive(this);
				return ret;
            }
        }
    
        internal Autodesk.Revit.Proxy.DB.ExternalResourceSubFolderProxy getProxy()
        {
            return m_proxy;
        }
        internal Autodesk.Revit.Proxy.DB.ExternalResourceSubFolderProxy getProxyAsExternalResourceSubFolderProxy()
        {
            return m_proxy;
        }
        
        /// <summary>
        /// Owned by this sub-folder and disposed with it.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.ExternalResourceSubFolderProxy m_proxy;

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseOnDispose();
			}
			else
			{
				ReleaseOnFinalize();
			}
		}

		public void Dispose()
		{
			// Dispose is not guarded, so each call disposes the proxy again.
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
