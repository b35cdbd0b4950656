using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace Autodesk.Revit.DB.Structure
{
  /// <summary>
  /// A constraint defined by the top and bottom references on an arc.
  /// </summary>
  /// <remarks>This is a class inherit from RebarShapeConstraint.</remarks>
  /// <seealso cref="Autodesk.Revit.DB.Structure.RebarShapeConstraint"/>
  public class RebarShapeConstraintSagittaLength : RebarShapeConstraint
  {
    /// <summary>
    /// Wraps an existing native sagitta constraint; bAutoRelease tells the base whether this
    /// wrapper owns it.
    /// </summary>
    internal unsafe RebarShapeConstraintSagittaLength(global::RebarShapeConstraintSagittaLength* pInt, [MarshalAs(UnmanagedType.U1)] bool bAutoRelease)
      : base((global::RebarShapeConstraint*)(pInt), bAutoRelease)
    {
    }
    /// <summary>
    /// Leaves the ownership choice to the base constructor's default.
    /// </summary>
    internal unsafe RebarShapeConstraintSagittaLength(global::RebarShapeConstraintSagittaLength* pInt) : base((global::RebarShapeConstraint*)(pInt))
    {
    }

    /// <summary>Constructor</summary>
    /// <param name="paramId">Either a built-in parameter id or a known custom shape parameter id.</param>
    public unsafe RebarShapeConstraintSagittaLength(ElementId paramId) : base((global::RebarShapeConstraint*)(Module1.eqvi(paramId)), true)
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
