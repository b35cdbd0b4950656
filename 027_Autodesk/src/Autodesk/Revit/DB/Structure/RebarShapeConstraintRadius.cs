using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace Autodesk.Revit.DB.Structure
{
    using RebarShapeArcReferenceType = global::Autodesk.Revit.Structural.Enums.RebarShapeArcReferenceType;
  /// <summary>
  /// A constraint defined by radius of the arc that the shape contains
  /// </summary>
  /// <remarks>This is a class inherit from RebarShapeConstraint.</remarks>
  /// <seealso cref="Autodesk.Revit.DB.Structure.RebarShapeConstraint" />
  public class RebarShapeConstraintRadius : RebarShapeConstraint
  {
    /// <summary>
    /// Wraps an existing native radius constraint; bAutoRelease tells the base whether this wrapper
    /// owns it.
    /// </summary>
    internal unsafe RebarShapeConstraintRadius(global::RebarShapeConstraintRadius* pInt, [MarshalAs(UnmanagedType.U1)] bool bAutoRelease)
      : base((global::RebarShapeConstraint*)(pInt), bAutoRelease)
    {
    }
    /// <summary>
    /// Leaves the ownership choice to the base constructor's default.
    /// </summary>
    internal unsafe RebarShapeConstraintRadius(global::RebarShapeConstraintRadius* pInt) : base((global::RebarShapeConstraint*)(pInt))
    {
    }

    /// <summary>Constructor</summary>
    /// <param name="paramId">Either a built-in parameter id or a known custom shape parameter id.</param>
    /// <param name="refType">The reference type on the arc.</param>
    public unsafe RebarShapeConstraintRadius(ElementId paramId, RebarShapeArcReferenceType refType) : base((global::RebarShapeConstraint*)(Module1.eqvf(paramId, refType)), true)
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
    /// Releases this level first, then the base in a finally block, so a failure here cannot leak
    /// the native constraint.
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
