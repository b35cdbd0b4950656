/*
 * Wraps a native panel schedule data pointer as a managed TableData, upcasting it for the base
 * constructor, and runs its own release hook before the base class's disposal.
 */
#region Namespaces

using System;

using Autodesk.Revit.Exceptions;

#endregion

namespace Autodesk.Revit.DB.Electrical
{
  public class PanelScheduleData : TableData
  {
    #region Class Members

    /// <summary>
    /// For API internal use only.
    /// </summary>
    internal unsafe PanelScheduleData( global::PanelScheduleData * pObject, bool owned )
      : base( (global::TableData *)pObject, owned )
    {
    }

    /// <summary>
    /// This overload takes no ownership flag and forwards to the base class's single-argument
    /// constructor.
    /// </summary>
    internal unsafe PanelScheduleData( global::PanelScheduleData * pObject )
      : base( (global::TableData *)pObject )
    {
    }

    #region IDisposable Members

    /// <summary>
    /// Empty here; an override gets the disposing flag and runs before base cleanup.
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
            // Inside finally, so base cleanup still runs if the hook throws.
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
