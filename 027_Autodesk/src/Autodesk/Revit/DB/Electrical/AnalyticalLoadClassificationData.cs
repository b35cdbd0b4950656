/*
 * Wraps an electrical load classification proxy and disposes it on explicit Dispose. Finalization
 * is then suppressed. The false path releases nothing, and IsValidObject reads the proxy's own
 * flag.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB.Electrical;

namespace Autodesk.Revit.DB.Electrical
{
    using AnalyticalLoadClassificationDataProxy = global::Autodesk.Revit.Proxy.DB.Electrical.AnalyticalLoadClassificationDataProxy;
	internal class AnalyticalLoadClassificationData : IDisposable
	{
		/// <summary>
		/// Stored proxy; stays null when the constructor argument is not an
		/// AnalyticalLoadClassificationDataProxy.
		/// </summary>
		internal AnalyticalLoadClassificationDataProxy m_proxy;

		internal AnalyticalLoadClassificationData(object proxy)
		{
			// A null or mismatched argument leaves m_proxy null, without throwing here.
			m_proxy = proxy as AnalyticalLoadClassificationDataProxy;
		}

		private void Destroy()
		{
			ReleaseUnmanagedResources(true);
		}

		private void FinalizeResources()
		{
			ReleaseUnmanagedResources(false);
		}

		/// <summary>
		/// With disposing false, the proxy is skipped and only the keep-alive runs.
		/// </summary>
		protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				AnalyticalLoadClassificationDataProxy analyticalLoadClassificationDataProxy = m_proxy;
				if (analyticalLoadClassificationDataProxy != null)
				{
					((IDisposable)analyticalLoadClassificationDataProxy).Dispose();
				}
			}
			// Holds this object alive until the method returns.
			GC.KeepAlive(this);
		}

		public bool IsValidObject
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// Throws NullReferenceException if m_proxy is null.
				bool isValidObject = m_proxy.IsValidObject;
				GC.KeepAlive(this);
				return isValidObject;
			}
		}

		internal AnalyticalLoadClassificationDataProxy getProxy()
		{
			return m_proxy;
		}

		internal AnalyticalLoadClassificationDataProxy getProxyAsAnalyticalLoadClassificationDataProxy()
		{
			return m_proxy;
		}

		/// <summary>
		/// Forwards the disposing flag unchanged to ReleaseUnmanagedResources.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseUnmanagedResources(true);
				return;
			}
			ReleaseUnmanagedResources(false);
		}

		public void Dispose()
		{
			Dispose(true);
			// Skips finalization because cleanup has already run.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
