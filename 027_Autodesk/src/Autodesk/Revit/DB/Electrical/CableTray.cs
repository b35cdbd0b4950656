/*
 * Disposal for the cable tray wrapper. Dispose(bool) first calls this class's own
 * ReleaseUnmanagedResources. That method declares a new virtual slot that hides the base one
 * rather than overriding it. A finally then passes the same flag to CableTrayConduitBase.Dispose,
 * so the base chain still runs if the hook throws.
 */
namespace Autodesk.Revit.DB.Electrical
{
using Autodesk.Revit.DB;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public partial class CableTray : CableTrayConduitBase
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
