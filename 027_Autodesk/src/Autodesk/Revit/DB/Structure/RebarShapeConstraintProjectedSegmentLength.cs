using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace Autodesk.Revit.DB.Structure
{
  /// <summary>
  /// A constraint defined by a length, a direction and references on the segment end.
  /// </summary>
  /// <remarks>This is a class inherit from RebarShapeConstraint.</remarks>
  /// <seealso cref="Autodesk.Revit.DB.Structure.RebarShapeConstraint"/>
  public class RebarShapeConstraintProjectedSegmentLength : RebarShapeConstraint
  {
    /// <summary>
    /// Wraps an existing native constraint; bAutoRelease tells the base whether this wrapper owns
    /// and must release it.
    /// </summary>
    internal unsafe RebarShapeConstraintProjectedSegmentLength(RebarShapeConstraintProjectedEdgeLength* pInt, [MarshalAs(UnmanagedType.U1)] bool bAutoRelease)
      : base((global::RebarShapeConstraint*)(pInt), bAutoRelease)
    {
    }
    /// <summary>
    /// Leaves the ownership choice to the base constructor's default.
    /// </summary>
    internal unsafe RebarShapeConstraintProjectedSegmentLength(RebarShapeConstraintProjectedEdgeLength* pInt) : base((global::RebarShapeConstraint*)(pInt))
    {
    }

    /// <summary>Constructor</summary>
    /// <param name="paramId">Either a built-in parameter id or a known custom shape parameter id.</param>
    /// <param name="direction">The direction along which the length is measured.</param>
    /// <param name="tripleProductSign">This sign will be used when computing the length along a normal to the 2D plane.
    /// The sign determines the direction of the normal amongst the two possible normals.</param>
    /// <param name="refType0">The first reference on a segment.</param>
    /// <param name="refType1">The second reference on a segment.</param>
    public unsafe RebarShapeConstraintProjectedSegmentLength(ElementId paramId, UV direction, int tripleProductSign, RebarShapeSegmentEndReferenceType refType0, RebarShapeSegmentEndReferenceType refType1) : base((global::RebarShapeConstraint*)(Module1.eqvc(paramId, direction, tripleProductSign, refType0, refType1)), true)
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
      // The disposing flag reaches both levels unchanged, so the base can tell an explicit dispose
      // from finalization.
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
