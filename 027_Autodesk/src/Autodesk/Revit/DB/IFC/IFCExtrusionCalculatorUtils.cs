using System;
using System.Runtime.ExceptionServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.IFC;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.Exceptions;

// ReSharper disable once CheckNamespace
namespace Autodesk.Revit.DB.IFC
{
  /// <summary>
  /// This class provides utilities to IFC-UI for visual extrusion calculations for solids.
  /// </summary>
  public partial class IFCExtrusionCalculatorUtils : System.IDisposable
  {
    #region Class Implementation details
    private readonly WeakPointerToIFCExtrusionCalculatorUtils m_wpRefObject;

    /// <summary>
    /// Implementation of dispose pattern.
    /// </summary>
    /// <param name="disposing">True if called by Dispose(), false if called by finalizer.</param>
    [HandleProcessCorruptedStateExceptionsAttribute]
    unsafe protected virtual void Dispose(bool disposing)
    {
      // Only an explicit Dispose releases the weak reference. The finalizer path leaves it alone
      // because another finalizable object may already have been collected.
      if (disposing)
      {
        try
        {
          // The try/finally makes sure the weak reference is disposed even if releasing the owned
          // native object throws.
          ReleaseUnmanagedResources(true);
        }
        finally
        {
          m_wpRefObject.Dispose();
        }
      }
      else
      {
        ReleaseUnmanagedResources(false);
      }
    }

    /// <summary>
    /// Releases the native object held by this object.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      // Once the native side has been released, the finalizer must not run
      // ReleaseUnmanagedResources a second time.
      GC.SuppressFinalize(this);
    }
    #endregion
    #region Object ownership and access
    #region Legacy
    unsafe private ExtrusionExporter* m_pOwnedObject;

    /// <summary>
    /// Get native object managed by this object. If owned, returns owned object. If not, obtains points from reference.
    /// </summary>
    /// <returns>Pointer to native object managed by this object.</returns>
    unsafe private protected ExtrusionExporter* getNativeObject()
    {
      // An owned pointer takes precedence. Without one, the object reaches the native exporter
      // through the weak reference, which only hands back a pointer it still considers valid.
      return (m_pOwnedObject != null ? m_pOwnedObject : m_wpRefObject.getValidPtr());
    }

    /// <summary>
    /// Get native object managed by this object.
    /// </summary>
    /// <returns>Pointer to native object managed by this object.</returns>
    unsafe internal ExtrusionExporter* getNativeObjectAsExtrusionExporter()
    {
      // This follows the same rule as getNativeObject: the owned pointer first, then the pointer
      // resolved from the weak reference.
      return (m_pOwnedObject != null ? m_pOwnedObject : m_wpRefObject.getValidPtr());
    }

    #endregion
    #endregion
  };
}
