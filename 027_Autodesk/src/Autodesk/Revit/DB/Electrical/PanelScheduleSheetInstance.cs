/*
 * Exposes a native panel schedule sheet instance as a managed Element by upcasting its pointer for
 * the base constructor. Disposal calls the type's release hook first and the base Element cleanup
 * second.
 */
#region Namespaces

using System;

using Autodesk.Revit.Exceptions;

#endregion

namespace Autodesk.Revit.DB.Electrical
{
  public class PanelScheduleSheetInstance : Element
  {
    #region Class Members

    /// <summary>
    /// For API internal use only.
    /// </summary>
    internal unsafe PanelScheduleSheetInstance( global::PanelScheduleSheetInstance * pObject, bool owned )
      : base( (global::Element *)pObject, owned )
    {
    }

    internal unsafe PanelScheduleSheetInstance( global::PanelScheduleSheetInstance * pObject )
      : base( (global::Element *)pObject )
    {
    }

    #region IDisposable Members

    /// <summary>
    /// Does nothing here; an override can free its own resources at this point.
    /// </summary>
    protected virtual void ReleaseUnmanagedResources( bool disposing)
    {
    }

    protected override void Dispose(bool disposing)
    {
      // Both cases are identical apart from the flag, which reaches the hook and the base
      // unchanged.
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
