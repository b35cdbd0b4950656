/*
 * Enumerator over CYVEVIASize values backed by a CableTraySizeIteratorProxy. The typed Current
 * comes from GetCurrent, and the untyped Current returns the typed one. SetReference lets internal
 * code pin another object to this iterator, and disposal releases the proxy through
 * ReleaseUnmanagedResources.
 */
namespace Autodesk.Revit.DB.Electrical {
	#nullable enable
	public partial class CableTraySizeIterator : System.Collections.Generic.IEnumerator<CYVEVIASize>
	{
		/// <summary>
		/// Null unless the constructor received a CableTraySizeIteratorProxy.
		/// </summary>
		internal Autodesk.Revit.Proxy.DB.Electrical.CableTraySizeIteratorProxy m_proxy;
		/// <summary>
		/// Written only by SetReference. Holding the object here keeps it reachable by the garbage
		/// collector for as long as this iterator is reachable.
		/// </summary>
		private object m_reference;
		internal CableTraySizeIterator(object proxy)
		{
			m_proxy = proxy as Autodesk.Revit.Proxy.DB.Electrical.CableTraySizeIteratorProxy;
		}

		/// <summary>
		/// Destructor of CableTraySizeIterator
		/// </summary>
		private void DestroyInstance()
		{
			ReleaseUnmanagedResources(true);
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Finalizer of CableTraySizeIterator
		/// </summary>
		private void FinalizeInstance()
		{
			ReleaseUnmanagedResources(false);
		}

		protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				Autodesk.Revit.Proxy.DB.Electrical.CableTraySizeIteratorProxy proxy = m_proxy;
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
		/// Virtual, so a subclass may change what it returns; the non-generic Current below follows
		/// any such override.
		/// </summary>
		public virtual CYVEVIASize Current
		{
			get
			{
				return this.GetCurrent();
			}
		}

		/// <summary>
		/// Explicit IEnumerator.Current for callers using the non-generic interface; it returns the
		/// same value as the typed property, typed as object.
		/// </summary>
		object System.Collections.IEnumerator.Current
		{
			get
			{
				return Current;
			}
		}

		/// <summary>
		/// A later call replaces the stored object, and passing null drops it.
		/// </summary>
		internal void SetReference(object reference)
		{
			m_reference = reference;
		}

		/// <summary>
		/// Get Proxy of underlying type Autodesk.Revit.Proxy.DB.Electrical.CableTraySizeIteratorProxy.
		/// </summary>
		internal Autodesk.Revit.Proxy.DB.Electrical.CableTraySizeIteratorProxy getProxy()
		{
			return m_proxy;
		}

		/// <summary>
		/// Returns the proxy as Autodesk.Revit.Proxy.DB.Electrical.CableTraySizeIteratorProxy.
		/// </summary>
		internal Autodesk.Revit.Proxy.DB.Electrical.CableTraySizeIteratorProxy getProxyAsCableTraySizeIteratorProxy()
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
		/// Releases all resources used by the CableTraySizeIterator.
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
