/*
 * Wraps a CloudProjectInfoProxy in a disposable object that also implements IExternalData. An
 * instance either adopts a proxy passed in by internal code or gets a new one from Module1.btpy.
 * Every later call reads m_proxy, and disposing hands the proxy to its own Dispose for release.
 */
namespace Autodesk.Revit {
	#nullable enable
	internal class CloudProjectInfo : Autodesk.Revit.DB.ExternalService.IExternalData, System.IDisposable
	{
		/// <summary>
		/// Callers must pass a CloudProjectInfoProxy to the adopting constructor, because the as
		/// cast leaves this field null for any other object.
		/// </summary>
		internal Autodesk.Revit.Proxy.CloudProjectInfoProxy m_proxy;
		internal CloudProjectInfo(object proxy)
		{
			m_proxy = proxy as Autodesk.Revit.Proxy.CloudProjectInfoProxy;
		}

		internal CloudProjectInfo()
		{
			m_proxy = Module1.btpy();
			// KeepAlive keeps this wrapper reachable until the new proxy has been stored.
			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Destructor of CloudProjectInfo
		/// </summary>
		private void DestroyInstance()
		{
			ReleaseUnmanagedResources(true);
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Finalizer of CloudProjectInfo
		/// </summary>
		private void FinalizeInstance()
		{
			ReleaseUnmanagedResources(false);
		}

		/// <summary>
		/// Only the disposing path touches the proxy. On the finalizer path (disposing false) the
		/// proxy is left alone and only KeepAlive runs.
		/// </summary>
		protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				Autodesk.Revit.Proxy.CloudProjectInfoProxy proxy = m_proxy;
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
		/// Get Proxy of underlying type Autodesk.Revit.Proxy.CloudProjectInfoProxy.
		/// </summary>
		internal Autodesk.Revit.Proxy.CloudProjectInfoProxy getProxy()
		{
			return m_proxy;
		}

		/// <summary>
		/// Returns the proxy as Autodesk.Revit.Proxy.CloudProjectInfoProxy.
		/// </summary>
		internal Autodesk.Revit.Proxy.CloudProjectInfoProxy getProxyAsCloudProjectInfoProxy()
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
		/// Releases all resources used by the CloudProjectInfo.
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
