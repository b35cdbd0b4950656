using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace Autodesk.Revit.DB.Structure
{
  /// <summary>
  /// Defines a flexible rebar shape composed by specified number of segment.
  /// </summary>
  /// <remarks>This is a class inherit from RebarShapeDefinition.</remarks>
  /// <seealso cref="Autodesk.Revit.DB.Structure.RebarShapeDefinition"/>
  public class RebarShapeDefinitionBySegments : RebarShapeDefinition
  {
    /// <summary>
    /// Wraps an existing native segment definition; bAutoRelease tells the base whether this
    /// wrapper owns it.
    /// </summary>
    internal unsafe RebarShapeDefinitionBySegments(global::RebarShapeDefinitionBySegments* pInt, [MarshalAs(UnmanagedType.U1)] bool bAutoRelease)
      : base((global::RebarShapeDefinition*)(pInt), bAutoRelease)
    {
    }

    /// <summary>
    /// Constructor of type RebarShapeDefinitionBySegments
    /// </summary>
    /// <param name="doc">The document containing the shape.</param>
    /// <param name="numberOfSegments">Initial number of segments.</param>
    public unsafe RebarShapeDefinitionBySegments(Document doc, int numberOfSegments) : base((global::RebarShapeDefinition*)(Module1.eqvw(doc, numberOfSegments)), true)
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
    /// the definition.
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
