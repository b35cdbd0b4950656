/*
 * Wraps a native panel schedule view pointer as a managed TableView. Both internal constructors
 * upcast the pointer to the base table view type, and one also passes an ownership flag.
 */
#region Namespaces

using System;

using Autodesk.Revit.Exceptions;

#endregion

namespace Autodesk.Revit.DB.Electrical
{
  /// <summary>
  /// PanelScheduleView represents the view of a PanelScheduleTemplate for a selected panel instance.
  /// </summary>
  public class PanelScheduleView : TableView
  {
    #region Class Members

    /// <summary>
    /// For API internal use only.
    /// </summary>
    internal unsafe PanelScheduleView( global::PanelScheduleView * pObject, bool owned )
      : base( (global::TableView *)pObject, owned )
    {
    }

    /// <summary>
    /// Leaves ownership to the base class's one-argument constructor.
    /// </summary>
    internal unsafe PanelScheduleView( global::PanelScheduleView * pObject )
      : base( (global::TableView *)pObject )
    {
    }

    #region IDisposable Members

    protected virtual void ReleaseUnmanagedResources( bool disposing)
    {
    }

    /// <summary>
    /// Runs the release hook first and then the base TableView cleanup in a finally block, so a
    /// hook that throws cannot skip the base release.
    /// </summary>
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
