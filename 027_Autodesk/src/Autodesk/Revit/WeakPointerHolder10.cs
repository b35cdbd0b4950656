/*
 * Owns one native pointer and releases it through Module1.eeev when it is disposed or finalized.
 */
namespace Autodesk.Revit
{
  internal partial class WeakPointerHolder10 : System.IDisposable
  {
    /// <summary>
    /// Null means there is nothing left to release.
    /// </summary>
    private unsafe NativeBlock035* m_weakPtr;

    /// <summary>
    /// Delete (destroy) the weakPtr when it is not used eventually.
    /// </summary>
    private unsafe void deleteWeakPointer()
    {
       try
       {
         NativeBlock035* pWeakPtr = m_weakPtr;
         if ( pWeakPtr != null )
         {
           Module1.eeev(pWeakPtr, 1U);
         }
       }
       finally
       {
         // The pointer is cleared in finally, so even if the release call throws, a later Dispose
         // or the finalizer skips the call.
         m_weakPtr = null;
       }
    }
    #region IDisposable Support

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      deleteWeakPointer();
    }

    ~WeakPointerHolder10()
    {
      Dispose(false);
    }

    public void Dispose()
    {
      Dispose(true);
      // Stops the finalizer from running after an explicit Dispose.
      System.GC.SuppressFinalize(this);
    }

    #endregion // IDisposable Support
  }
}
