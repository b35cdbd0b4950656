/*
 * Wraps a native wall type as HostObjAttributes, passing the pointer and optional ownership flag
 * to the base. Dispose calls ReleaseUnmanagedResources, an empty virtual hook for subclasses. It
 * passes true when disposing and false otherwise.
 */
namespace Autodesk.Revit.DB
{
  public partial class WallType : HostObjAttributes
  {
    internal unsafe WallType( global::WallType* @object, bool owned ) : base( ( HostObjAttr* )@object, owned )
    {
    }

    internal unsafe WallType( global::WallType* @object ) : base( ( HostObjAttr* )@object )
    {
    }

    private void finalizer()
    {
      ReleaseUnmanagedResources( true );
    }

    private void disposer()
    {
      ReleaseUnmanagedResources( false );
    }

    protected virtual void ReleaseUnmanagedResources( bool disposing )
    {
    }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
    protected override void Dispose( bool disposing )
    {
      // Each branch wraps the hook in try/finally, so base.Dispose runs even if an override of the
      // hook throws.
      if ( disposing )
      {
        try
        {
          finalizer();
        }
        finally
        {
          base.Dispose( true );
        }
      }
      else
      {
        try
        {
          disposer();
        }
        finally
        {
          base.Dispose( false );
        }
      }
    }

  }
}
