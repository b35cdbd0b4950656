/*
 * Wraps a native RvtLinkConversionData, either owned through m_pOwnedObject or reached through an
 * RvtLinkConversionDataHandle weak reference. ReleaseUnmanagedResources gives up the owned object
 * in one of two ways, depending on whether it runs from Dispose or from the finalizer. It then
 * clears the field, so getNativeObject falls back to the weak handle afterwards.
 */
namespace Autodesk.Revit.DB
{
  using System;
  using System.Runtime.ExceptionServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Represents the parameters required to convert a linked document.
  /// </summary>
  public partial class LinkConversionData : IDisposable
  {
    private readonly RvtLinkConversionDataHandle m_wpRefObject;
    
    private unsafe RvtLinkConversionData *m_pOwnedObject;

    private void DestructInstance()
    {
      this.ReleaseUnmanagedResources(true);
    }

    private void FinalizeInstance()
    {
      this.ReleaseUnmanagedResources(false);
    }

    protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      RvtLinkConversionData *ownedObject = this.m_pOwnedObject;
      if (ownedObject != null)
      {
        // On explicit disposal the owned pointer is passed to Module1.fdvq and then to
        // Module1.fdup, in that order.
        if (disposing)
        {
          Module1.fdvq(ownedObject);
          Module1.fdup((void *) ownedObject);
        }
        else if (Module1.evni() != null)
        {
          // On the finalizer path, the pointer goes to Module1.ersd together with the value
          // Module1.evrh returns for the application from Module1.evni. When evni returns null,
          // the pointer is not handed on at all.
          RevitApplication *application = Module1.evni();
          ownedObject = this.m_pOwnedObject;
          Module1.ersd(Module1.evrh(application), ownedObject);
        }
        // The field is cleared on every path where a pointer was held. A repeated call finds null
        // and does nothing, and later native calls go through the weak handle.
        this.m_pOwnedObject = null;
      }
    }

    private protected unsafe RvtLinkConversionData *getNativeObject()
    {
      RvtLinkConversionData *result;
      RvtLinkConversionData *ownedObject = this.m_pOwnedObject;
      if (ownedObject != null)
        result = ownedObject;
      else
        result = this.m_wpRefObject.getValidPtr();
      return result;
    }

    internal unsafe RvtLinkConversionData *getNativeObjectAsRvtLinkConversionData()
    {
      // This wrapper class member function is called when passing an instance of
      // a wrapper class as a parameter to an interface method expecting a parameter
      // of type RvtLinkConversionData.
      return this.getNativeObject();
    }


    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        try
        {
          this.DestructInstance();
        }
        finally
        {
                    ((IDisposable)this.m_wpRefObject).Dispose();
        }
      }
      else
      {
        this.FinalizeInstance();
      }
    }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
  }
}
