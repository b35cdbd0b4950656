using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace Autodesk.Revit.DB.Structure
{
  /// <summary>
  /// A constraint defined on a fixed segment direction
  /// </summary>
  /// <remarks>This is a class inherit from RebarShapeConstraint.</remarks>
  /// <seealso cref="Autodesk.Revit.DB.Structure.RebarShapeConstraint"/>
  public class RebarShapeConstraintFixedSegmentDir : RebarShapeConstraint
  {
    /// <summary>
    /// Wraps an existing native constraint; bAutoRelease tells the base whether this wrapper owns
    /// and must release it.
    /// </summary>
    internal unsafe RebarShapeConstraintFixedSegmentDir(RebarShapeConstraintFixedEdgeDir* pInt, [MarshalAs(UnmanagedType.U1)] bool bAutoRelease)
      : base((global::RebarShapeConstraint*)(pInt), bAutoRelease)
    {
    }
    /// <summary>
    /// Leaves the ownership choice to the base constructor's default.
    /// </summary>
    internal unsafe RebarShapeConstraintFixedSegmentDir(RebarShapeConstraintFixedEdgeDir* pInt) : base((global::RebarShapeConstraint*)(pInt))
    {
    }

    /// <summary>Contructor</summary>
    /// <param name="dir">The fixed direction of the segment.</param>
    public unsafe RebarShapeConstraintFixedSegmentDir(UV dir) : base((global::RebarShapeConstraint*)(Module1.equz(dir)), true)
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
    /// Releases this level first, then the base in a finally block, so the base still releases its
    /// native object if this level throws.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Both branches keep the same order; only the flag passed down differs.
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
