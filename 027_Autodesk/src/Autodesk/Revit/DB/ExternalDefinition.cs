/*
 * A parameter definition backed by native data held in one of two ways. getNativeObject prefers
 * the owned pointer and otherwise asks the handle for a valid pointer. Dispose(true) releases
 * unmanaged resources and then always disposes the handle. The finalizer path only releases
 * resources, with the flag false.
 */
using Autodesk.Revit;
using System;
using System.Runtime.InteropServices;
namespace Autodesk.Revit.DB
{
	public partial class ExternalDefinition : Definition, IDisposable
	{
		private readonly ExternalParamHandle m_wpRefObject;
		private unsafe ExternalParam* m_pOwnedObject;
		/// <summary>
		/// Any InternalDefinition makes this return 1, so external definitions sort after internal
		/// ones. Other external definitions are ordered by GUID.
		/// </summary>
		internal override int CompareTo(Definition otherDef)
		{
			if (otherDef is InternalDefinition)
			{
				return 1;
			}
			Guid guid = (otherDef as ExternalDefinition).GUID;
			Guid guid2 = GUID;
			// The comparison runs as this GUID against the other's: a positive result means this
			// definition sorts after the other one.
			return guid2.CompareTo(guid);
		}
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (!disposing)
			{
				FinalizeNative();
				return;
			}
			try
			{
				Destroy();
			}
			finally
			{
			    ((IDisposable)m_wpRefObject).Dispose();
			}
		}
		public void Dispose()
		{
			Dispose(true);
			// After an explicit Dispose, finalization is suppressed, so the false path never runs
			// again for this object.
			GC.SuppressFinalize(this);
		}
		private void Destroy()
		{
			ReleaseUnmanagedResources(true);
		}
		private void FinalizeNative()
		{
			ReleaseUnmanagedResources(false);
		}
		private protected unsafe ExternalParam* getNativeObject()
		{
			ExternalParam* pOwnedObject = m_pOwnedObject;
			ExternalParam* result;
			if (pOwnedObject != null)
			{
				result = pOwnedObject;
			}
			else
			{
				result = (ExternalParam*)m_wpRefObject.getValidPtr();
			}
			return result;
		}
		internal unsafe ExternalParam* getNativeObjectAsExternalParam()
		{
			return getNativeObject();
		}
	}
}
