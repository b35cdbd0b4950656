/*
 * Wraps a native multi-reference annotation type as a managed ElementType. Two internal
 * constructors upcast the pointer, and a Dispose override calls the type's release hook before the
 * base ElementType cleanup.
 */
#region Namespaces

using System;

using Autodesk.Revit.Exceptions;

#endregion

namespace Autodesk.Revit.DB
{
  public class MultiReferenceAnnotationType : ElementType
  {
    #region Class Members

    /// <summary>
    /// For API internal use only.
    /// </summary>
    internal unsafe MultiReferenceAnnotationType( global::MultiReferenceAnnotationType * pObject, bool owned )
      : base( (global::ElementType *)pObject, owned )
    {
    }

    internal unsafe MultiReferenceAnnotationType( global::MultiReferenceAnnotationType * pObject )
      : base( (global::ElementType *)pObject )
    {
    }

    #region IDisposable Members

    /// <summary>
    /// Receives the same disposing flag the base will get, but does nothing itself.
    /// </summary>
    protected virtual void ReleaseUnmanagedResources( bool disposing)
    {
    }

    protected override void Dispose(bool disposing)
    {
      switch (disposing)
      {
        case true:
          try
          {
            ReleaseUnmanagedResources(true);
          }
          finally
          {
            // In finally, so base cleanup is not lost if the hook throws.
            base.Dispose(true);
          }
        break;
        case false:
          try
          {
            ReleaseUnmanagedResources(false);
          }
          finally
          {
            base.Dispose(false);
          }
        break;
      }
    }
    #endregion // IDisposable Members
    #endregion Class Members

  }
}
