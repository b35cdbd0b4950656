/*
 * Wraps a native numbering schema as a managed Element. Both constructors upcast the pointer to
 * the base element type, and disposal runs the empty release hook before the base Element's
 * Dispose.
 */
#region Namespaces

using System;

using Autodesk.Revit.Exceptions;

#endregion

namespace Autodesk.Revit.DB
{
  public class NumberingSchema : Element
  {
    #region Class Members

    /// <summary>
    /// For API internal use only.
    /// </summary>
    internal unsafe NumberingSchema( global::NumberingSchema * pObject, bool owned )
      : base( (global::Element *)pObject, owned )
    {
    }

    internal unsafe NumberingSchema( global::NumberingSchema * pObject )
      : base( (global::Element *)pObject )
    {
    }

    #region IDisposable Members

    /// <summary>
    /// Empty override point for cleanup specific to this type.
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
            // Placed in finally so an exception from the hook still lets the base release run.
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
