/*
 * Owns a native weak pointer that is destroyed through Module1.DestroyProxyLinkA on dispose and
 * turned on request into a BooleanOperationsUtils pointer, with checks on both sides of that step.
 */
using System;



namespace Autodesk.Revit
{
  internal class NativeWeakHandle2 : IDisposable
  {
    private unsafe NativeStruct10* m_weakPtr;

    /// <summary cref="http://msdn.microsoft.com/en-us/library/fs2xkftw.aspx">See MSDN for details.</summary>
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize((object) this);
    }

    private unsafe void deleteWeakPointer()
    {
      try
      {
        NativeStruct10* weakPtr = this.m_weakPtr;
        if (weakPtr != (NativeStruct10*) null)
        {
          Module1.DestroyProxyLinkA(weakPtr, 1U);
        }
      }
      finally
      {
        // The finally block clears the field even if destruction throws, so a second Dispose does
        // not pass the same pointer to DestroyProxyLinkA again.
        this.m_weakPtr = (NativeStruct10*) null;
      }
    }

    private void ReleaseOnDestroy()
    {
      this.deleteWeakPointer();
    }

    private void ReleaseOnFinalize()
    {
      this.deleteWeakPointer();
    }

    /// <summary cref="http://msdn.microsoft.com/en-us/library/cs90x356.aspx">See MSDN for details.</summary>
    protected virtual void Dispose(bool disposing)
    {
      this.deleteWeakPointer();
    }

    internal unsafe BooleanOperationsUtils* getValidPtr()
    {
      Module1.validateManagedInstance((void*) this.m_weakPtr);
      // The stored pointer is validated before it is passed to Module1.evbq, and the pointer that
      // comes back is validated before it is returned.
      BooleanOperationsUtils* local1 = (BooleanOperationsUtils*) Module1.evbq((ProxyLink*) this.m_weakPtr);
      Module1.validateNativeInstance((void*) local1);
      return local1;
    }
  }
}
