/*
 * Owns one electrical demand-load details proxy and releases it through the dispose pattern.
 * Dispose(true) disposes the proxy and suppresses finalization. The non-disposing path leaves the
 * proxy untouched. IsValidObject forwards to the proxy.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB.Electrical;

namespace Autodesk.Revit.DB.Electrical
{
    using AnalyticalDemandLoadCalculationDetailsDataProxy = global::Autodesk.Revit.Proxy.DB.Electrical.AnalyticalDemandLoadCalculationDetailsDataProxy;
	internal class AnalyticalDemandLoadCalculationDetailsData : IDisposable
	{
		/// <summary>
		/// The wrapped proxy, disposed here when disposing is true; null if the constructor's cast
		/// failed.
		/// </summary>
		internal AnalyticalDemandLoadCalculationDetailsDataProxy m_proxy;

		internal AnalyticalDemandLoadCalculationDetailsData(object proxy)
		{
			// The as-cast yields null for an object of any other type, after which IsValidObject
			// throws NullReferenceException.
			m_proxy = proxy as AnalyticalDemandLoadCalculationDetailsDataProxy;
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
		/// Only the disposing path touches the managed proxy; with false, nothing is released here.
		/// </summary>
		protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				AnalyticalDemandLoadCalculationDetailsDataProxy analyticalDemandLoadCalculationDetailsDataProxy = m_proxy;
				if (analyticalDemandLoadCalculationDetailsDataProxy != null)
				{
					((IDisposable)analyticalDemandLoadCalculationDetailsDataProxy).Dispose();
				}
			}
			// Keeps this wrapper reachable until the release call has finished.
			GC.KeepAlive(this);
		}

		public bool IsValidObject
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool isValidObject = m_proxy.IsValidObject;
				// Prevents the wrapper from being collected while the proxy read is in progress.
				GC.KeepAlive(this);
				return isValidObject;
			}
		}

		internal AnalyticalDemandLoadCalculationDetailsDataProxy getProxy()
		{
			return m_proxy;
		}

		internal AnalyticalDemandLoadCalculationDetailsDataProxy getProxyAsAnalyticalDemandLoadCalculationDetailsDataProxy()
		{
			return m_proxy;
		}

		/// <summary>
		/// Both branches reach ReleaseUnmanagedResources with the same flag value.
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
			// Resources are already released, so finalization is skipped for this object.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
