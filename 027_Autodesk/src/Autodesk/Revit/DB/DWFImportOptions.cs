using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Import option for dwf file.
  /// </summary>
  public partial class DWFImportOptions : IDisposable
  {
    #region Class Members

    /// <summary>
    /// A reference to the m_ref object for the DWFImportOptions.
    /// </summary>
    private readonly WeakPointerHolder5 m_wpRefObject;

    /// <summary>
    /// An owned pointer for the DWFImportOptions.
    /// </summary>
    private unsafe global::DWFImportOptions* m_pOwnedObject;

    #endregion // Class Members

    private void OnDispose()
    {
      ReleaseUnmanagedResources(true);
    }

    private void OnFinalize()
    {
      ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Releases the unmanaged resources used by the DWFImportOptions and optionally releases the managed resources.
    /// </summary>
    /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged 
    /// resources.</param>
    protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Only an owned pointer is released here; a wrapper reached through the weak reference
      // leaves the native object to its owner.
      if (this.m_pOwnedObject != null)
      {
        // Explicit Dispose frees the object at once on the calling thread.
        if (disposing)
        {
          var dispResource = m_pOwnedObject;
          Module1.fanw(dispResource);
          Module1.delete(dispResource);
        }
        else if (Module1.evni() != null)
        {
          // On the finalizer thread the object is handed to the native side for later release, and
          // only if that side still exists; otherwise it is left alone.
          Module1.ehto(
              Module1.evrh(Module1.evni()), m_pOwnedObject);
        }
        // Cleared on every path so a second call does nothing.
        this.m_pOwnedObject = null;
      }
    }

    /// <summary>
    /// Get the unmanaged object.
    /// </summary>
    private protected unsafe global::DWFImportOptions* getNativeObject()
    {
      global::DWFImportOptions* pPtr;
      global::DWFImportOptions* pValidPtr = this.m_pOwnedObject;
      // An owned pointer takes precedence; otherwise the weak reference supplies the pointer,
      // which may be null.
      if (pValidPtr != null)
      {
        pPtr = pValidPtr;
      }
      else
      {
        pPtr = m_wpRefObject.getValidPtr();
      }
      return pPtr;
    }

    internal unsafe global::DWFImportOptions* getNativeObjectAsDWFImportOptions()
    {
      return this.getNativeObject();
    }

    /// Clients must explicitly dispose when finished using these objects.  .NET users
    /// can use using statements to implement proper scoping of these objects.
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      // The weak reference is disposed in the finally even if releasing the owned object throws.
      if (disposing)
      {
        try
        {
          OnDispose();
          return;
        }
        finally
        {
          this.m_wpRefObject.Dispose();
        }
      }

      // Finalizer path touches only the owned pointer; the weak-reference holder has its own
      // cleanup.
      OnFinalize();
    }
    #region IDisposable Members
    /// <summary>
    /// Clients must explicitly dispose when finished using these objects.  .NET users
    /// can use using statements to implement proper scoping of these objects.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    #endregion // IDisposable Members
  }

}
