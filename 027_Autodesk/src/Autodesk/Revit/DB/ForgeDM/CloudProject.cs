/*
 * Carries a CloudProjectProxy behind IDisposable. Unless internal code hands over a ready proxy,
 * Module1.btpv supplies one from a cloud hub with a project id, name and Guid, from the id, name
 * and Guid alone, or from another CloudProject. From then on the getters return the proxy and
 * disposal releases it.
 */
namespace Autodesk.Revit.DB.ForgeDM {
	#nullable enable
	internal class CloudProject : System.IDisposable
	{
		/// <summary>
		/// Any object other than a CloudProjectProxy given to the adopting constructor leaves this
		/// null, and IsValidObject needs it set.
		/// </summary>
		internal global::Autodesk.Revit.Proxy.DB.ForgeDM.CloudProjectProxy m_proxy;
		internal CloudProject(object proxy)
		{
			m_proxy = proxy as global::Autodesk.Revit.Proxy.DB.ForgeDM.CloudProjectProxy;
		}

		/// <summary>
		/// Links the project to cloudHub; the strings and Guid reach Module1.btpv unchanged, in
		/// parameter order.
		/// </summary>
		internal CloudProject(Autodesk.Revit.DB.ForgeDM.CloudHub cloudHub, string projectId, string projectName, System.Guid projectGUID)
		{
			m_proxy = Module1.btpv(cloudHub, projectId, projectName, projectGUID);
			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Overload without a hub; the remaining three arguments keep their order.
		/// </summary>
		internal CloudProject(string projectId, string projectName, System.Guid projectGUID)
		{
			m_proxy = Module1.btpv(projectId, projectName, projectGUID);
			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Passes the other CloudProject wrapper, not its proxy, to Module1.btpv.
		/// </summary>
		internal CloudProject(Autodesk.Revit.DB.ForgeDM.CloudProject other)
		{
			m_proxy = Module1.btpv(other);
			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Destructor of CloudProject
		/// </summary>
		private void DestroyInstance()
		{
			ReleaseUnmanagedResources(true);
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Finalizer of CloudProject
		/// </summary>
		private void FinalizeInstance()
		{
			ReleaseUnmanagedResources(false);
		}

		/// <summary>
		/// Calls from the finalizer path pass false and skip the proxy; only a disposing call
		/// reaches the proxy's Dispose.
		/// </summary>
		protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				global::Autodesk.Revit.Proxy.DB.ForgeDM.CloudProjectProxy proxy = m_proxy;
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
		/// Get Proxy of underlying type Autodesk.Revit.Proxy.DB.ForgeDM.CloudProjectProxy.
		/// </summary>
		internal global::Autodesk.Revit.Proxy.DB.ForgeDM.CloudProjectProxy getProxy()
		{
			// getProxy and getProxyAsCloudProjectProxy return the same field.
			return m_proxy;
		}

		/// <summary>
		/// Returns the proxy as Autodesk.Revit.Proxy.DB.ForgeDM.CloudProjectProxy.
		/// </summary>
		internal global::Autodesk.Revit.Proxy.DB.ForgeDM.CloudProjectProxy getProxyAsCloudProjectProxy()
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
		/// Releases all resources used by the CloudProject.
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
