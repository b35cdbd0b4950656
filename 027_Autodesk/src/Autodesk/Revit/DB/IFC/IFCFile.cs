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
  /// Represents an IFC file.
  /// </summary>
  public partial class IFCFile : System.IDisposable
  {
    #region Class Implementation details
    private readonly WeakPointerToIFCFile m_wpRefObject;

    /// <summary>
    /// Implementation of IDisposable Interface.
    /// </summary>
    /// <param name="disposing">true if called from Dispose(), false if called from finalizer.</param>
    [HandleProcessCorruptedStateExceptionsAttribute]
    unsafe protected virtual void Dispose(bool disposing)
    {
      // The weak reference is released only on an explicit Dispose, never from the finalizer.
      if (disposing)
      {
        try
        {
          // The try/finally makes sure the weak reference is disposed even if releasing the owned
          // object throws.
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
    unsafe private IFCFileOwner* m_pOwnedObject;

    /// <summary>
    /// Get native object managed by this object. If owned, returns owned object. If not, obtains points from reference.
    /// </summary>
    /// <returns>Pointer to native object managed by this object.</returns>
    unsafe private protected IFCFileOwner* getNativeObject()
    {
      // An owned pointer wins. Otherwise the file is reached through the weak reference, which
      // only returns a pointer it still considers valid.
      return (m_pOwnedObject != null ? m_pOwnedObject : m_wpRefObject.getValidPtr());
    }

    /// <summary>
    /// Get native object managed by this object.
    /// </summary>
    /// <returns>Pointer to native object managed by this object.</returns>
    unsafe internal IFCFileOwner* getNativeObjectAsIFCFileOwner()
    {
      return (m_pOwnedObject != null ? m_pOwnedObject : m_wpRefObject.getValidPtr());
    }

    #endregion
    #endregion
  };
}
