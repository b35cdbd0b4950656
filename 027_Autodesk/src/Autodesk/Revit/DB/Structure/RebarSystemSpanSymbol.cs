using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace Autodesk.Revit.DB.Structure
{
  /// <summary>
  /// Independent tag that annotates a RebarSystem
  /// </summary>
  public class RebarSystemSpanSymbol : IndependentTag
  {
    /// <summary>
    /// Wraps an existing native tag; bAutoRelease tells the base whether this wrapper owns it.
    /// </summary>
    internal unsafe RebarSystemSpanSymbol(global::RebarSystemSpanSymbol* pInt, [MarshalAs(UnmanagedType.U1)] bool bAutoRelease) : base((global::IndependentTag*)(pInt), bAutoRelease)
    {
    }
    internal unsafe RebarSystemSpanSymbol(global::RebarSystemSpanSymbol* pInt) : base((global::IndependentTag*)(pInt))
    {
    }

    /// <summary>
    /// Release all the unmanaged resource.
    /// </summary>
    /// <param name="disposing">Whether the method was called from dispose or from the destructor</param>
    protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    /// <summary>
    /// Releases this level first, then the base in a finally block, so the base still releases the
    /// tag if this level throws.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // The disposing flag reaches both levels unchanged.
      if (disposing == true)
      {
        try
        {
          ReleaseUnmanagedResources(true);
        }
        finally
        {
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
