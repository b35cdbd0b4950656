/*
 * Base for the field-domain point wrappers. It holds either an owned native FieldDomainPoints
 * pointer or a FieldDomainPointsWeakRef, and getNativeObject returns the owned pointer when it is
 * set and otherwise resolves through the weak reference. Dispose(true) calls
 * ReleaseUnmanagedResources and then disposes the weak reference, even if the release throws,
 * while the finalizer only calls ReleaseUnmanagedResources.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Autodesk.Revit
{
	internal partial class FieldDomainPointsWeakRef : IDisposable
	{
		private unsafe NativeFieldDomainPointsPointer* m_weakPtr;

		~FieldDomainPointsWeakRef()
		{
			Dispose(false);
		}

		/// <summary>
		/// m_weakPtr is cleared in finally even when elnk throws, so repeated Dispose calls skip
		/// it.
		/// </summary>
		private unsafe void deleteWeakPointer()
		{
			try
			{
				if (m_weakPtr != null)
					Module1.elnk(m_weakPtr, 1u);
			}
			finally
			{
				m_weakPtr = null;
			}
		}

		protected virtual void Dispose(bool disposing)
		{
			deleteWeakPointer();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}

namespace Autodesk.Revit.DB.Analysis
{
	/// <summary>
	/// The base class for FieldDomainPointsByUV, FieldDomainPointsByXYZ and 
	/// FieldDomainPointsByParameter.
	/// </summary>
	public partial class FieldDomainPoints : IDisposable
	{
		private readonly FieldDomainPointsWeakRef m_wpRefObject;
		private unsafe global::FieldDomainPoints* m_pOwnedObject;

		~FieldDomainPoints()
		{
			Dispose(false);
		}

		private protected unsafe global::FieldDomainPoints* getNativeObject()
		{
			global::FieldDomainPoints* nativeObject = m_pOwnedObject;
			if (nativeObject != null)
				return nativeObject;
			return m_wpRefObject.getValidPtr();
		}

		internal unsafe global::FieldDomainPoints* getNativeObjectAsFieldDomainPoints()
		{
			return getNativeObject();
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseUnmanagedResources(true);
				}
				finally
				{
					m_wpRefObject.Dispose();
				}
			}
			else
			{
				ReleaseUnmanagedResources(false);
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
