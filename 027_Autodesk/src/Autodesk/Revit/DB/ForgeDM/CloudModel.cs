/*
 * Disposable holder of a CloudModelProxy. The proxy is adopted from internal code or built by
 * Module1.btpp from a cloud folder with a model id, name and Guid, from the id, name and Guid
 * only, or from another CloudModel. The getters hand the same proxy back to internal callers, and
 * disposal passes it to its own Dispose.
 */
namespace Autodesk.Revit.DB.ForgeDM {
	#nullable enable
	internal class CloudModel : System.IDisposable
	{
		internal global::Autodesk.Revit.Proxy.DB.ForgeDM.CloudModelProxy m_proxy;
		internal CloudModel(object proxy)
		{
			m_proxy = proxy as global::Autodesk.Revit.Proxy.DB.ForgeDM.CloudModelProxy;
		}

		/// <summary>
		/// The Guid is passed by value along with the folder and both strings.
		/// </summary>
		internal CloudModel(Autodesk.Revit.DB.ForgeDM.CloudFolder cloudFolder, string modelId, string modelName, System.Guid modelGUID)
		{
			m_proxy = Module1.btpp(cloudFolder, modelId, modelName, modelGUID);
			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Like the folder overload, but Module1.btpp gets no cloudFolder.
		/// </summary>
		internal CloudModel(string modelId, string modelName, System.Guid modelGUID)
		{
			m_proxy = Module1.btpp(modelId, modelName, modelGUID);
			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Module1.btpp receives the other wrapper itself, and what it returns becomes this
		/// object's proxy.
		/// </summary>
		internal CloudModel(Autodesk.Revit.DB.ForgeDM.CloudModel other)
		{
			m_proxy = Module1.btpp(other);
			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Destructor of CloudModel
		/// </summary>
		private void DestroyInstance()
		{
			ReleaseUnmanagedResources(true);
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Finalizer of CloudModel
		/// </summary>
		private void FinalizeInstance()
		{
			ReleaseUnmanagedResources(false);
		}

		/// <summary>
		/// The proxy is disposed only when disposing is true and the proxy is not null. KeepAlive
		/// at the end runs on both paths.
		/// </summary>
		protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				global::Autodesk.Revit.Proxy.DB.ForgeDM.CloudModelProxy proxy = m_proxy;
				if (proxy != null) (proxy as System.IDisposable).Dispose();
			}
			System.GC.KeepAlive(this);
		}

		public bool IsValidObject
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				// Reads straight through to the proxy, so the value reflects the proxy's state at
				// the moment of the call.
				bool result = m_proxy.IsValidObject;
				System.GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Get Proxy of underlying type Autodesk.Revit.Proxy.DB.ForgeDM.CloudModelProxy.
		/// </summary>
		internal global::Autodesk.Revit.Proxy.DB.ForgeDM.CloudModelProxy getProxy()
		{
			return m_proxy;
		}

		/// <summary>
		/// Returns the proxy as Autodesk.Revit.Proxy.DB.ForgeDM.CloudModelProxy.
		/// </summary>
		internal global::Autodesk.Revit.Proxy.DB.ForgeDM.CloudModelProxy getProxyAsCloudModelProxy()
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
		/// Releases all resources used by the CloudModel.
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
