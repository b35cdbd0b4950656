/*
 * Disposal chain for a cable tray run. The class's own empty ReleaseUnmanagedResources runs first,
 * then CableTrayConduitRunBase.Dispose with the same flag. The base call sits in a finally, so the
 * base still runs if an override of the hook throws.
 */
namespace Autodesk.Revit.DB.Electrical
{
using Autodesk.Revit.DB;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public partial class CableTrayRun : CableTrayConduitRunBase
{
  protected virtual void ReleaseUnmanagedResources( [MarshalAs(UnmanagedType.U1)] bool disposing )
  {
  }
  [HandleProcessCorruptedStateExceptions]
  protected override void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing )
  {
    if ( disposing ) {
      try {
        ReleaseUnmanagedResources(true);
      }
      finally
      {
        base.Dispose(true);
      }
    } else {
      try {
        ReleaseUnmanagedResources(false);
      }
      finally
      {
        base.Dispose(false);
      }
    }
  }
}
}
