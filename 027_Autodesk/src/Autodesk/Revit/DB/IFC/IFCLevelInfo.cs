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
  /// This class defines IFCLevelInfo for a given IFC element.
  /// </summary>
  public partial class IFCLevelInfo : System.IDisposable
  {
    #region Class Implementation details
    private readonly WeakPointerToIFCLevelInfo m_wpRefObject;

    /// <summary>
    /// Implementation of IDisposable Interface.
    /// </summary>
    /// <param name="disposing">true if called from Dispose(), false if called from finalizer.</param>
    [HandleProcessCorruptedStateExceptionsAttribute]
    unsafe protected virtual void Dispose(bool disposing)
    {
      // The weak reference is disposed only on an explicit Dispose. The finalizer path releases
      // only the owned side.
      if (disposing)
      {
        try
        {
          // The try/finally makes sure the weak reference is disposed even if this release throws.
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
      GC.SuppressFinalize(this);
    }
    #endregion

    #region Object ownership and access
    #region Legacy
    unsafe private global::IFCLevelInfo* m_pOwnedObject;


    /// <summary>
    /// Get native object managed by this object. If owned, returns owned object. If not, obtains points from reference.
    /// </summary>
    /// <returns>Pointer to native object managed by this object.</returns>
    unsafe private protected global::IFCLevelInfo* getNativeObject()
    {
      // An owned pointer is used first. Otherwise the level info is resolved through the weak
      // reference, which only returns a pointer it still considers valid.
      return (m_pOwnedObject != null ? m_pOwnedObject : m_wpRefObject.getValidPtr());
    }

    /// <summary>
    /// Get native object managed by this object.
    /// </summary>
    /// <returns>Pointer to native object managed by this object.</returns>
    unsafe internal global::IFCLevelInfo* getNativeObjectAsIFCLevelInfo()
    {
      return (m_pOwnedObject != null ? m_pOwnedObject : m_wpRefObject.getValidPtr());
    }

    #endregion
    #endregion

  };
}
