using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// A rule for parameter filtering.
  /// </summary>
  public partial class FilterRule : IDisposable
  {
    #region Class Members

    /// <summary>
    /// A reference to the RefObject for the FilterRule.
    /// </summary>
    private readonly WeakPointerGuard2 m_wpRefObject;

    /// <summary>
    /// An owned pointer for the FilterRule.
    /// </summary>
    private unsafe global::FilterRule* m_pOwnedObject;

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
    /// Get the unmanaged object.
    /// </summary>
    private protected unsafe global::FilterRule* getNativeObject()
    {
      global::FilterRule* pPtr;
      global::FilterRule* pValidPtr = this.m_pOwnedObject;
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

    internal unsafe global::FilterRule* getNativeObjectAsFilterRule()
    {
      return this.getNativeObject();
    }

    /// Clients must explicitly dispose when finished using these objects.  .NET users
    /// can use using statements to implement proper scoping of these objects.
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      // The weak-reference guard is disposed in the finally even if releasing the owned object
      // throws.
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

      // Finalizer path releases only the owned pointer; the guard has its own cleanup.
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
