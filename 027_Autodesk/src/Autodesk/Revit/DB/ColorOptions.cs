/*
 * Disposable wrapper around a ColorOptionsProxy received from internal code. The proxy is set at
 * construction and not replaced afterwards. IsValidObject and both proxy getters read it directly,
 * and the Dispose methods release it through ReleaseUnmanagedResources.
 */
namespace Autodesk.Revit.DB {
	#nullable enable
	public class ColorOptions : System.IDisposable
	{
		internal Autodesk.Revit.Proxy.DB.ColorOptionsProxy m_proxy;
		internal ColorOptions(object proxy)
		{
			m_proxy = proxy as Autodesk.Revit.Proxy.DB.ColorOptionsProxy;
		}

		/// <summary>
		/// Destructor of ColorOptions
		/// </summary>
		private void DestroyInstance()
		{
			ReleaseUnmanagedResources(true);
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Finalizer of ColorOptions
		/// </summary>
		private void FinalizeInstance()
		{
			ReleaseUnmanagedResources(false);
		}

		/// <summary>
		/// With disposing true the proxy is disposed if present; with disposing false it is left
		/// untouched. KeepAlive runs on both paths.
		/// </summary>
		protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				Autodesk.Revit.Proxy.DB.ColorOptionsProxy proxy = m_proxy;
				if (proxy != null) (proxy as System.IDisposable).Dispose();
			}
			System.GC.KeepAlive(this);
		}

		public bool IsValidObject
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				// The U1 marshaling on the getter makes the bool cross an interop boundary as one
				// byte.
				bool result = m_proxy.IsValidObject;
				System.GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Get Proxy of underlying type Autodesk.Revit.Proxy.DB.ColorOptionsProxy.
		/// </summary>
		internal Autodesk.Revit.Proxy.DB.ColorOptionsProxy getProxy()
		{
			return m_proxy;
		}

		/// <summary>
		/// Returns the proxy as Autodesk.Revit.Proxy.DB.ColorOptionsProxy.
		/// </summary>
		internal Autodesk.Revit.Proxy.DB.ColorOptionsProxy getProxyAsColorOptionsProxy()
		{
			return m_proxy;
		}

		/// <summary>
		/// Dispose(true) releases the proxy and suppresses finalization; Dispose(false) only takes
		/// the path that leaves the proxy alone.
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
		/// Releases all resources used by the ColorOptions.
		/// </summary>
		public void Dispose()
		{
			// Once Dispose(true) has run, finalization is suppressed for this object.
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
			System.GC.KeepAlive(this);
		}
	}
	#nullable restore
}
