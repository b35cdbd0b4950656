/*
 * Wraps a CloudHubProxy with IDisposable lifetime handling. The proxy comes either from internal
 * code or from Module1.btpm, called with a hub id, name and region or with another CloudHub.
 * Afterwards IsValidObject and the getters read the proxy, and Dispose releases it.
 */
namespace Autodesk.Revit.DB.ForgeDM {
	#nullable enable
	internal class CloudHub : System.IDisposable
	{
		/// <summary>
		/// Left null if the adopting constructor gets an object of another type;
		/// ReleaseUnmanagedResources skips a null proxy.
		/// </summary>
		internal global::Autodesk.Revit.Proxy.DB.ForgeDM.CloudHubProxy m_proxy;
		internal CloudHub(object proxy)
		{
			m_proxy = proxy as global::Autodesk.Revit.Proxy.DB.ForgeDM.CloudHubProxy;
		}

		/// <summary>
		/// All three strings go to Module1.btpm in the order id, name, region.
		/// </summary>
		internal CloudHub(string hubId, string hubName, string hubRegion)
		{
			m_proxy = Module1.btpm(hubId, hubName, hubRegion);
			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Hands the whole other wrapper to Module1.btpm rather than other.m_proxy.
		/// </summary>
		internal CloudHub(Autodesk.Revit.DB.ForgeDM.CloudHub other)
		{
			m_proxy = Module1.btpm(other);
			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Destructor of CloudHub
		/// </summary>
		private void DestroyInstance()
		{
			ReleaseUnmanagedResources(true);
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Finalizer of CloudHub
		/// </summary>
		private void FinalizeInstance()
		{
			ReleaseUnmanagedResources(false);
		}

		protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				global::Autodesk.Revit.Proxy.DB.ForgeDM.CloudHubProxy proxy = m_proxy;
				if (proxy != null) (proxy as System.IDisposable).Dispose();
			}
			System.GC.KeepAlive(this);
		}

		public bool IsValidObject
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				// Requires a non-null proxy.
				bool result = m_proxy.IsValidObject;
				System.GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Get Proxy of underlying type Autodesk.Revit.Proxy.DB.ForgeDM.CloudHubProxy.
		/// </summary>
		internal global::Autodesk.Revit.Proxy.DB.ForgeDM.CloudHubProxy getProxy()
		{
			return m_proxy;
		}

		/// <summary>
		/// Returns the proxy as Autodesk.Revit.Proxy.DB.ForgeDM.CloudHubProxy.
		/// </summary>
		internal global::Autodesk.Revit.Proxy.DB.ForgeDM.CloudHubProxy getProxyAsCloudHubProxy()
		{
			return m_proxy;
		}

		/// <summary>
		/// Dispose() calls this with true, which releases the proxy and suppresses finalization. A
		/// call with false only runs the part that leaves the proxy intact.
		/// </summary>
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
		/// Releases all resources used by the CloudHub.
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
