#region Namespaces

using System;

using Autodesk.Revit.Exceptions;

#endregion

namespace Autodesk.Revit.DB.Electrical
{
  /// <summary>
  /// The PanelScheduleTemplate defines the format of a Panel schedule which can be applied to one or more panels.
  /// </summary>
  public class PanelScheduleTemplate : Element
  {
    #region Class Members

    /// <summary>
    /// For API internal use only.
    /// </summary>
    internal unsafe PanelScheduleTemplate( global::PanelScheduleTemplate * pObject, bool owned )
      : base( (global::Element *)pObject, owned )
    {
    }

    internal unsafe PanelScheduleTemplate( global::PanelScheduleTemplate * pObject )
      : base( (global::Element *)pObject )
    {
    }

    #region IDisposable Members

    protected virtual void ReleaseUnmanagedResources( bool disposing)
    {
    }

    /// <summary>
    /// The base Dispose runs in finally so the base releases the template even if the derived step
    /// throws.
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
