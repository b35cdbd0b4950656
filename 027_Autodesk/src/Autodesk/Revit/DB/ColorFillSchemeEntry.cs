namespace Autodesk.Revit.DB {
	#nullable enable
	/// <summary>
	/// Disposable wrapper for one color fill scheme entry; the storage type is fixed when it is
	/// created.
	/// </summary>
	public class ColorFillSchemeEntry : System.IDisposable
	{
		internal Autodesk.Revit.Proxy.DB.ColorFillSchemeEntryProxy m_proxy;
		internal ColorFillSchemeEntry(object proxy)
		{
			// Null if the object is not a ColorFillSchemeEntryProxy.
			m_proxy = proxy as Autodesk.Revit.Proxy.DB.ColorFillSchemeEntryProxy;
		}

		/// <summary>
		/// Constructs a ColorFillSchemeEntry with a specific storage type.
		/// </summary>
		/// <param name="storageType">The storage type.</param>
		public ColorFillSchemeEntry(global::Autodesk.Revit.DB.StorageType storageType)
		{
			// Creates the native entry with the given storage type, which sets the kind of value
			// the entry holds.
			m_proxy = Module1.btqg(storageType);
			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Destructor of ColorFillSchemeEntry
		/// </summary>
		private void DestroyInstance()
		{
			ReleaseUnmanagedResources(true);
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Finalizer of ColorFillSchemeEntry
		/// </summary>
		private void FinalizeInstance()
		{
			ReleaseUnmanagedResources(false);
		}

		protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			// Only explicit disposal releases the native entry; finalizer-time release skips it.
			if (disposing)
			{
				Autodesk.Revit.Proxy.DB.ColorFillSchemeEntryProxy proxy = m_proxy;
				if (proxy != null) (proxy as System.IDisposable).Dispose();
			}
			// Keeps this wrapper reachable until release has finished.
			System.GC.KeepAlive(this);
		}

		public bool IsValidObject
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				// Throws if the proxy is null.
				bool result = m_proxy.IsValidObject;
				System.GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Get Proxy of underlying type Autodesk.Revit.Proxy.DB.ColorFillSchemeEntryProxy.
		/// </summary>
		internal Autodesk.Revit.Proxy.DB.ColorFillSchemeEntryProxy getProxy()
		{
			return m_proxy;
		}

		/// <summary>
		/// Returns the proxy as Autodesk.Revit.Proxy.DB.ColorFillSchemeEntryProxy.
		/// </summary>
		internal Autodesk.Revit.Proxy.DB.ColorFillSchemeEntryProxy getProxyAsColorFillSchemeEntryProxy()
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
		/// Releases all resources used by the ColorFillSchemeEntry.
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
