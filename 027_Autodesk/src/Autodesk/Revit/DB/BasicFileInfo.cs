using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// This class provides the ability to retrieve information from a Revit document.
  /// </summary>
  public partial class BasicFileInfo : IDisposable
  {
    #region Class Members

    /// <summary>
    /// An owned pointer for the BasicFileInfo.
    /// </summary>
    private unsafe global::BasicFileInfo* m_pOwnedObject;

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
    /// Releases the unmanaged resources used by the BasicFileInfo and optionally releases the managed resources.
    /// </summary>
    protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Does nothing when the pointer is already null, so repeated Dispose calls are harmless.
      if (this.m_pOwnedObject != null)
      {
        // Explicit Dispose frees the native object immediately.
        if (disposing)
        {
          var dispResource = m_pOwnedObject;
          Module1.ezrp(dispResource);
          Module1.delete(dispResource);
        }
        else if (Module1.evni() != null)
        {
          // On the finalizer thread release is handed to the native side, and only when that side
          // still exists.
          Module1.efnw(
              Module1.evrh(Module1.evni()), m_pOwnedObject);
        }
        // Cleared on every path so the object is never freed twice.
        this.m_pOwnedObject = null;
      }
    }

    /// <summary>
    /// Get the unmanaged object.
    /// </summary>
    private protected unsafe global::BasicFileInfo* getNativeObject()
    {
      // Returns null after disposal; callers must not use the result then.
      return this.m_pOwnedObject;
    }

    internal unsafe global::BasicFileInfo* getNativeObjectAsBasicFileInfo()
    {
      return this.getNativeObject();
    }

    /// Clients must explicitly dispose when finished using these objects.  .NET users
    /// can use using statements to implement proper scoping of these objects.
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        ReleaseUnmanagedResources(true);
      }
      else
      {
        ReleaseUnmanagedResources(false);
      }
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
