/*
 * Wraps a native multi-server service as a managed ExternalService, passing its pointer up as the
 * base type. Disposal calls the empty release hook before the base class's Dispose.
 */
#region Namespaces

using System;

#endregion

namespace Autodesk.Revit.DB.ExternalService
{
  public class MultiServerService : ExternalService
  {
    #region Class Members

    /// <summary>
    /// For API internal use only.
    /// </summary>
    internal unsafe MultiServerService( global::MultiServerService * pObject, bool owned )
      : base( (global::ExternalService *)pObject, owned )
    {
    }

    /// <summary>
    /// Same upcast as above, but without an ownership flag.
    /// </summary>
    internal unsafe MultiServerService( global::MultiServerService * pObject )
      : base( (global::ExternalService *)pObject )
    {
    }

    #region IDisposable Members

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
            // Runs even if the hook throws, so the base always gets its cleanup call.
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
