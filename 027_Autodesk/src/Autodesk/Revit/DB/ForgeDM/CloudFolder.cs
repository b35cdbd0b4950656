/*
 * Disposable wrapper for a CloudFolderProxy. Besides adopting an existing proxy, it can have
 * Module1.btpj build one from a cloud project plus a folder id and name, from the id and name
 * alone, or from another CloudFolder. Every path ends with the proxy in m_proxy, which the getters
 * read and ReleaseUnmanagedResources disposes.
 */
namespace Autodesk.Revit.DB.ForgeDM {
	#nullable enable
	internal class CloudFolder : System.IDisposable
	{
		/// <summary>
		/// Written once per constructor and not changed afterwards in this class.
		/// </summary>
		internal global::Autodesk.Revit.Proxy.DB.ForgeDM.CloudFolderProxy m_proxy;
		internal CloudFolder(object proxy)
		{
			m_proxy = proxy as global::Autodesk.Revit.Proxy.DB.ForgeDM.CloudFolderProxy;
		}

		/// <summary>
		/// Ties the folder to cloudProject; both strings are passed to Module1.btpj unchanged.
		/// </summary>
		internal CloudFolder(Autodesk.Revit.DB.ForgeDM.CloudProject cloudProject, string folderId, string folderName)
		{
			m_proxy = Module1.btpj(cloudProject, folderId, folderName);
			// KeepAlive keeps the wrapper reachable until the proxy is stored.
			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Omits the cloudProject argument, so Module1.btpj receives only the two strings.
		/// </summary>
		internal CloudFolder(string folderId, string folderName)
		{
			m_proxy = Module1.btpj(folderId, folderName);
			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Passes other itself, not its proxy, to Module1.btpj and stores whatever comes back.
		/// </summary>
		internal CloudFolder(Autodesk.Revit.DB.ForgeDM.CloudFolder other)
		{
			m_proxy = Module1.btpj(other);
			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Destructor of CloudFolder
		/// </summary>
		private void DestroyInstance()
		{
			ReleaseUnmanagedResources(true);
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Finalizer of CloudFolder
		/// </summary>
		private void FinalizeInstance()
		{
			ReleaseUnmanagedResources(false);
		}

		protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				global::Autodesk.Revit.Proxy.DB.ForgeDM.CloudFolderProxy proxy = m_proxy;
				if (proxy != null) (proxy as System.IDisposable).Dispose();
			}
			System.GC.KeepAlive(this);
		}

		public bool IsValidObject
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool result = m_proxy.IsValidObject;
				System.GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Get Proxy of underlying type Autodesk.Revit.Proxy.DB.ForgeDM.CloudFolderProxy.
		/// </summary>
		internal global::Autodesk.Revit.Proxy.DB.ForgeDM.CloudFolderProxy getProxy()
		{
			return m_proxy;
		}

		/// <summary>
		/// Returns the proxy as Autodesk.Revit.Proxy.DB.ForgeDM.CloudFolderProxy.
		/// </summary>
		internal global::Autodesk.Revit.Proxy.DB.ForgeDM.CloudFolderProxy getProxyAsCloudFolderProxy()
		{
			return m_proxy;
		}

		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.ReleaseUnmanagedResources(true);
				System.GC.SuppressFinalize(this);
				return;
			}
			this.ReleaseUnmanagedResources(false);
		}

		/// <summary>
		/// Releases all resources used by the CloudFolder.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
			System.GC.KeepAlive(this);
		}
	}
	#nullable restore
}
