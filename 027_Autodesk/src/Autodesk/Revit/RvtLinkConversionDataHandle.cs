/*
 * Stores one weak pointer to a native RvtLinkConversionData. Both disposal paths call
 * deleteWeakPointer, which passes a non-null pointer to Module1.enpk and clears the field in a
 * finally. getValidPtr validates the stored pointer, resolves it with Module1.evbq, and validates
 * the result.
 */
namespace Autodesk.Revit
{
  using System;
  using System.Runtime.ExceptionServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// This is the private class that stores a weak pointer to the native C++ instance.
  /// </summary>
  internal class RvtLinkConversionDataHandle : IDisposable
  {
    private unsafe NativeBlock0774 *m_weakPtr;

    private void DestructInstance()
    {
      this.deleteWeakPointer();
    }


    private void FinalizeInstance()
    {
      this.deleteWeakPointer();
    }


    private unsafe void deleteWeakPointer()
    {
      try
      {
        NativeBlock0774 *weakPtr = this.m_weakPtr;
        if (weakPtr != null)
        {
          Module1.enpk(weakPtr, 1U);
        }
      }
      finally
      {
        this.m_weakPtr = null;
      }
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        this.deleteWeakPointer();
      }
      else
      {
        this.deleteWeakPointer();
      }
    }

    public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

    internal unsafe RvtLinkConversionData *getValidPtr()
    {
      Module1.validateManagedInstance((void *) this.m_weakPtr);
      // The weak pointer is reinterpreted as a ProxyLink for Module1.evbq, and its result is cast
      // back to RvtLinkConversionData.
      RvtLinkConversionData *actual = (RvtLinkConversionData *) Module1.evbq((ProxyLink *) this.m_weakPtr);
      Module1.validateNativeInstance((void *) actual);
      return actual;
    }
  }
}
