/*
 * Enumerates Curve objects over a SolidCurveIntersectionEnumeratorProxy supplied through the
 * internal constructor. Current delegates to GetCurrent, and the non-generic IEnumerator.Current
 * returns the same curve as object. SetReference stores an arbitrary object in m_reference.
 * Dispose() reaches ReleaseUnmanagedResources(true), which disposes the proxy, while the false
 * path releases nothing.
 */
using Autodesk.Revit.Proxy.DB;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    using SolidCurveIntersectionEnumeratorProxy = global::Autodesk.Revit.Proxy.DB.SolidCurveIntersectionEnumeratorProxy;
	internal partial class SolidCurveIntersectionEnumerator : IEnumerator<Curve>
	{
		internal SolidCurveIntersectionEnumeratorProxy m_proxy;

		/// <summary>
		/// Whatever SetReference stores here stays reachable from this enumerator for as long as
		/// the enumerator itself is reachable.
		/// </summary>
		private object m_reference;

		internal SolidCurveIntersectionEnumerator(object proxy)
		{
			// A proxy of the wrong type is stored as null; IsValidObject would then throw, while
			// disposal skips it through ?..
			m_proxy = proxy as SolidCurveIntersectionEnumeratorProxy;
		}

		private void DisposeManaged()
		{
			ReleaseUnmanagedResources(disposing: true);
			GC.SuppressFinalize(this);
		}

		private void DisposeUnmanaged()
		{
			ReleaseUnmanagedResources(disposing: false);
		}

		protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				m_proxy?.Dispose();
			}
			GC.KeepAlive(this);
		}

		public bool IsValidObject
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = m_proxy.IsValidObject;
				GC.KeepAlive(this);
				return result;
			}
		}

		public virtual Curve Current
		{
			get
			{
				return GetCurrent();
			}
		}

		/// <summary>
		/// Routes the non-generic interface through the typed property, so both interfaces return
		/// the same result from GetCurrent.
		/// </summary>
		object IEnumerator.Current => Current;

		internal void SetReference(object reference)
		{
			m_reference = reference;
		}

		internal SolidCurveIntersectionEnumeratorProxy getProxy()
		{
			return m_proxy;
		}

		internal SolidCurveIntersectionEnumeratorProxy getProxyAsSolidCurveIntersectionEnumeratorProxy()
		{
			return m_proxy;
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				DisposeManaged();
				return;
			}
			DisposeUnmanaged();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
