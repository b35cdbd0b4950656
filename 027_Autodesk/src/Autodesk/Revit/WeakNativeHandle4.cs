using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.ExecutionControl;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Attributes;
using System.Security.Permissions;

namespace Autodesk.Revit
{
	/// <summary>
	/// The safe pointer class for FamilyPointLocation
	/// </summary>
	internal class WeakNativeHandle4 : IDisposable
	{
		/// <summary>
		/// Null means no native handle is held; deleteWeakPointer always leaves it null.
		/// </summary>
		unsafe private NativeStruct60* m_weakPtr = null;

        unsafe private void deleteWeakPointer()
        {
            try
            {
                NativeStruct60* pProxy = m_weakPtr;
                if (pProxy != null)
                {
                    // Called only for a non-null pointer, so an empty handle is never released.
                    Module1.ReleaseHgvHandle(pProxy, 1u);
                }
            }
            finally
            {
                // Cleared in finally so that even if the release throws, a second Dispose cannot
                // release the same handle again.
                m_weakPtr = null;
            }
        }

		/// <summary>
		/// This protected Dispose method is called from the finalizer or from the externally accessible Dispose function.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
                deleteWeakPointer();
			else
			{
                deleteWeakPointer();
			}
		}
		public void Dispose()
		{
			Dispose(true);
			// don't let the GC finalize us
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Each check runs before its pointer is used: the handle before it is resolved, and the
		/// resolved pointer before it is returned.
		/// </summary>
		internal unsafe FamilyPointLocation* getValidPtr()
		{

            // check managed object first
            Module1.validateManagedInstance((void*)m_weakPtr);

            FamilyPointLocation* pCore = (FamilyPointLocation*)Module1.evbq((ProxyLink*)m_weakPtr);
            // check native object second
            Module1.validateNativeInstance((void*)pCore);

            return pCore;

		}
	};
}
