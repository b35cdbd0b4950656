/*
 * Gives a native multi-reference annotation a managed Element wrapper. The pointer is upcast for
 * the base constructor, and Dispose runs the type's release hook before the base Element cleanup.
 */
#region Namespaces

using System;

using Autodesk.Revit.Exceptions;

#endregion

namespace Autodesk.Revit.DB
{
  public class MultiReferenceAnnotation : Element
  {
    #region Class Members

    /// <summary>
    /// For API internal use only.
    /// </summary>
    internal unsafe MultiReferenceAnnotation( global::MultiReferenceAnnotation * pObject, bool owned )
      : base( (global::Element *)pObject, owned )
    {
    }

    internal unsafe MultiReferenceAnnotation( global::MultiReferenceAnnotation * pObject )
      : base( (global::Element *)pObject )
    {
    }

    #region IDisposable Members

    /// <summary>
    /// Empty hook; an override would release resources belonging to this type, ahead of the base
    /// cleanup.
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
            // The finally block keeps base cleanup from being skipped by an exception in the hook.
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
