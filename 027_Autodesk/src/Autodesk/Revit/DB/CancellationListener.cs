/*
 * Holds a CancellationListenerProxy and ties its lifetime to the standard IDisposable pattern.
 * Internal code supplies the proxy through the constructor, and IsValidObject reads through to it.
 * Dispose forwards to ReleaseUnmanagedResources, which disposes the proxy when it exists.
 */
namespace Autodesk.Revit.DB {
	#nullable enable
	public class CancellationListener : System.IDisposable
	{
		/// <summary>
		/// Set only in the constructor; any object that is not a CancellationListenerProxy leaves
		/// it null.
		/// </summary>
		internal Autodesk.Revit.Proxy.DB.CancellationListenerProxy m_proxy;
		internal CancellationListener(object proxy)
		{
			m_proxy = proxy as Autodesk.Revit.Proxy.DB.CancellationListenerProxy;
		}

		/// <summary>
		/// Destructor of CancellationListener
		/// </summary>
		private void DestroyInstance()
		{
			ReleaseUnmanagedResources(true);
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Finalizer of CancellationListener
		/// </summary>
		private void FinalizeInstance()
		{
			ReleaseUnmanagedResources(false);
		}

		protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				Autodesk.Revit.Proxy.DB.CancellationListenerProxy proxy = m_proxy;
				// The proxy is reached through its IDisposable interface, and a null field is
				// skipped, so disposing a wrapper that never got a proxy does nothing.
				if (proxy != null) (proxy as System.IDisposable).Dispose();
			}
			System.GC.KeepAlive(this);
		}

		public bool IsValidObject
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				// KeepAlive after the read keeps the wrapper, and the proxy it references,
				// reachable until the read has finished.
				bool result = m_proxy.IsValidObject;
				System.GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Get Proxy of underlying type Autodesk.Revit.Proxy.DB.CancellationListenerProxy.
		/// </summary>
		internal Autodesk.Revit.Proxy.DB.CancellationListenerProxy getProxy()
		{
			return m_proxy;
		}

		/// <summary>
		/// Returns the proxy as Autodesk.Revit.Proxy.DB.CancellationListenerProxy.
		/// </summary>
		internal Autodesk.Revit.Proxy.DB.CancellationListenerProxy getProxyAsCancellationListenerProxy()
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
		/// Releases all resources used by the CancellationListener.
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
