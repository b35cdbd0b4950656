using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Attributes;
using System.Collections.Generic;



using System;

namespace Autodesk.Revit.DB
{
	/// <summary>
	/// Scope to track elements/properties of an Autodesk.Revit.DB.Document.
	/// </summary>
	internal class AnalyticsScope : System.IDisposable
	{
		internal Autodesk.Revit.Proxy.DB.AnalyticsScopeProxy m_proxy;

		///  <summary>Constructor for use by proxies</summary>
		internal AnalyticsScope(object proxy)
		{
			m_proxy = proxy as Autodesk.Revit.Proxy.DB.AnalyticsScopeProxy;
		}

		/// <summary>
		/// Creates a new AnalyticsScope.
		/// </summary>
		/// <param name="attributes">The attributes.</param>
		internal AnalyticsScope(System.Collections.Generic.IDictionary<System.String, System.String> attributes)
		{
			// The scope owns this new proxy, and Dispose releases it.
			m_proxy = new Autodesk.Revit.Proxy.DB.AnalyticsScopeProxy(attributes);
			// Keeps this object reachable until the proxy has been stored.
			System.GC.KeepAlive(this);
		}

		private void ReleaseAll()
		{
			ReleaseUnmanagedResources(true);
			System.GC.SuppressFinalize(this);
		}

		private void ReleaseOnFinalize()
		{
			ReleaseUnmanagedResources(false);
		}

		/// <summary>
		/// The proxy is released only on explicit dispose.
		/// </summary>
		protected virtual void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				Autodesk.Revit.Proxy.DB.AnalyticsScopeProxy thisProxy = m_proxy;

				if (thisProxy != null)
				{
					thisProxy.Dispose();
				}
			}

			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Determines whether object is valid
		/// </summary>
		public bool IsValidObject
		{
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				// Throws NullReferenceException if the proxy is null.
				bool result = m_proxy.IsValidObject;
				System.GC.KeepAlive(this);
				return result;
			}
		}

		internal Autodesk.Revit.Proxy.DB.AnalyticsScopeProxy getProxy()
		{
			return m_proxy;
		}

		internal Autodesk.Revit.Proxy.DB.AnalyticsScopeProxy getProxyAsAnalyticsScopeProxy()
		{
			return m_proxy;
		}

		/// <summary>
		/// Releases all unmanaged resources related to the proxied object.
		/// </summary>
		protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseUnmanagedResources(true);
				System.GC.SuppressFinalize(this);
			}
			else
			{
				ReleaseUnmanagedResources(false);
			}
		}

		/// <summary>
		/// Releases all unmanaged resources related to the proxied object.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
			System.GC.KeepAlive(this);
		}
	}
}
