/*
 * Holds a native weak pointer and hands out the IFamilyLoadOptions it refers to. getValidPtr
 * validates both the weak pointer and the resolved native pointer before returning it. Dispose,
 * the destructor and the finalizer all release the weak pointer through deleteWeakPointer.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

namespace Autodesk.Revit.DB
{
 internal unsafe class WeakPointerHolder : IDisposable
 {
 private NativeBlock013* m_weakPtr;

 private void m_handmade_destructor()
 {
  deleteWeakPointer();
 }

 private void m_handmade_finalizer()
 {
  deleteWeakPointer();
 }

#region deleteWeakPointer
 private unsafe void deleteWeakPointer()
 {
  try
  {
   NativeBlock013* weakPointer = m_weakPtr;
 if ( weakPointer != null )
{
Module1.ReleaseLinkAndFree5(weakPointer, 1u);
   }

  }
  finally
  {
   // Cleared in finally so the pointer is dropped even if release throws, which makes later calls
   // no-ops.
   m_weakPtr = null;
  }
 }

#endregion
  [HandleProcessCorruptedStateExceptions]
     protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
 {
    deleteWeakPointer();
  }

 public void Dispose()
 {
  Dispose(true);
  GC.SuppressFinalize(this);
 }

 internal unsafe global::IFamilyLoadOptions* getValidPtr()
 {
  Module1.validateManagedInstance((void*)m_weakPtr);
  global::IFamilyLoadOptions* tempRetVal = (global::IFamilyLoadOptions*)Module1.fromWeakPointer((ProxyLink*)m_weakPtr);

  Module1.validateNativeInstance((void*)tempRetVal);
  return tempRetVal;
 }
 }

}
