/*
 * Wraps a native IFamilyLoadOptions that is either owned directly through m_pOwnedObject or
 * reached through a WeakPointerHolder. getNativeObject prefers the owned pointer and otherwise
 * resolves the weak one, and resolving it validates the pointer.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit;

namespace Autodesk.Revit.DB
{
 internal unsafe partial class IFamilyLoadOptionsProxy : IFamilyLoadOptions, IDisposable
 {

 private readonly WeakPointerHolder m_wpRefObject;

 private void m_handmade_destructor()
 {
  ReleaseUnmanagedResources(true);
 }

 private void m_handmade_finalizer()
 {
  ReleaseUnmanagedResources(false);
 }

 protected global::IFamilyLoadOptions* getNativeObject()
 {
global::IFamilyLoadOptions* nativeObject = m_pOwnedObject;

 return (nativeObject != null ? nativeObject : m_wpRefObject.getValidPtr());
}


 internal global::IFamilyLoadOptions* getNativeObjectAsIFamilyLoadOptions()
 {
return getNativeObject();
}

[HandleProcessCorruptedStateExceptions]
     protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
   if ( disposing )
   {
    try
   {
ReleaseUnmanagedResources(true);

   }
   finally
   {
   // The weak holder is disposed only on explicit disposal, inside finally so it still runs if
   // releasing throws. The finalizer path leaves that managed object untouched.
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

  private unsafe global::IFamilyLoadOptions* m_pOwnedObject;

 }
}
