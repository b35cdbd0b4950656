using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace Autodesk.Revit.DB.Lighting
{
  /// <summary>
  /// Represents rectangle light shape
  /// </summary>
  public class RectangleLightShape : LightShape
  {
    /// <summary>
    /// Wraps an existing native shape; bAutoRelease tells the base whether this wrapper owns it.
    /// </summary>
    internal unsafe RectangleLightShape(global::RectangleLightShape* pInt, [MarshalAs(UnmanagedType.U1)] bool bAutoRelease)
      : base((global::LightShape*)(pInt), bAutoRelease)
    {
    }
    /// <summary>
    /// Leaves the ownership choice to the base constructor's default.
    /// </summary>
    internal unsafe RectangleLightShape(global::RectangleLightShape* pInt) : base((global::LightShape*)(pInt))
    {
    }
    /// <summary>
    /// Provides a copy constructor for RectangleLightShape.
    /// </summary>
    /// <param name="other">other</param>
    public unsafe RectangleLightShape(RectangleLightShape other) : base((global::LightShape*)(Module1.eqwp(other)), true)
    {
    }
    /// <summary>
    /// Constructor 
    /// </summary>
    /// <param name="emitLength">Emitting length</param>
    /// <param name="emitWidth">Emitting width</param>
    public unsafe RectangleLightShape(double emitLength, double emitWidth) : base((global::LightShape*)(Module1.eqwp(emitLength, emitWidth)), true)
    {
    }
    /// <summary>
    /// Constructor 
    /// </summary>
    public unsafe RectangleLightShape() : base((global::LightShape*)(Module1.eqwp()), true)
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
    /// Releases this level first, then the base in a finally block, so the base still frees the
    /// shape if this level throws.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // The public constructors all pass true, so shapes built here are always released by the
      // base.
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
