/*
 * Wraps a native ReinforcementSettings pointer as an Element and hands it, with the auto-release
 * flag, to the base constructor. Dispose first runs this class's ReleaseUnmanagedResources, which
 * is empty here, and then calls base.Dispose with the same flag.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace Autodesk.Revit.DB.Structure
{
  public class ReinforcementSettings : Element
  {
    internal unsafe ReinforcementSettings(global::ReinforcementSettings* pInt, [MarshalAs(UnmanagedType.U1)] bool bAutoRelease) : base((global::Element*)(pInt), bAutoRelease)
    {
    }
    internal unsafe ReinforcementSettings(global::ReinforcementSettings* pInt) : base((global::Element*)(pInt))
    {
    }

    /// <summary>
    /// Release all the unmanaged resource.
    /// </summary>
    /// <param name="disposing">Whether the method was called from dispose or from the destructor</param>
    protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing == true)
      {
        try
        {
          ReleaseUnmanagedResources(true);
        }
        finally
        {
          // This is in a finally block, so the base Element's native cleanup still runs if an
          // override of ReleaseUnmanagedResources throws.
          base.Dispose(true);
        }
        return;
      }
      try
      {
        ReleaseUnmanagedResources(false);
      }
      finally
      {
        base.Dispose(false);
      }
    }

  }
}
