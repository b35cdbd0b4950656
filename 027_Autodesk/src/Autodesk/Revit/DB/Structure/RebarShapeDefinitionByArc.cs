using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace Autodesk.Revit.DB.Structure
{
    using RebarShapeDefinitionByArcType = global::Autodesk.Revit.Structural.Enums.RebarShapeDefinitionByArcType;
  /// <summary>
  /// A rebar shape definition based on an arc.
  /// </summary>
  /// <remarks>This is a class inherit from RebarShapeDefinition.</remarks>
  /// <seealso cref="Autodesk.Revit.DB.Structure.RebarShapeDefinition"/>
  public class RebarShapeDefinitionByArc : RebarShapeDefinition
  {
    /// <summary>
    /// Wraps an existing native arc definition; bAutoRelease tells the base whether this wrapper
    /// owns it. No single-argument overload exists here, so callers always state ownership.
    /// </summary>
    internal unsafe RebarShapeDefinitionByArc(global::RebarShapeDefinitionByArc* pInt, [MarshalAs(UnmanagedType.U1)] bool bAutoRelease)
      : base((global::RebarShapeDefinition*)(pInt), bAutoRelease)
    {
    }

    /// <summary>
    /// Constructor of type RebarShapeDefinitionByArc
    /// </summary>
    /// <param name="doc">The document containing the shape.</param>
    /// <param name="height">Initial height</param>
    /// <param name="pitch">Initial pitch</param>
    /// <param name="baseFinishingTurns">Number of finishing turns at the base</param>
    /// <param name="topFinishingTurns">Number of finishing turns at the top</param>
    public unsafe RebarShapeDefinitionByArc(Document doc, double height, double pitch, int baseFinishingTurns, int topFinishingTurns) : base((global::RebarShapeDefinition*)(Module1.eqvp(doc, height, pitch, baseFinishingTurns, topFinishingTurns)), true)
    {
    }
    /// <summary>
    /// Constructor of type RebarShapeDefinitionByArc
    /// </summary>
    /// <param name="doc">The document containing the shape.</param>
    /// <param name="type">The type of the arc definition.</param>
    public unsafe RebarShapeDefinitionByArc(Document doc, RebarShapeDefinitionByArcType type) : base((global::RebarShapeDefinition*)(Module1.eqvp(doc, type)), true)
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
    /// definition if this level throws.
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
