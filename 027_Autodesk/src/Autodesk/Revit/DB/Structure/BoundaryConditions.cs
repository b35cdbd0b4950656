/*
 * Wraps a native boundary-conditions element, built either from a document and element id or from
 * a native pointer. Disposal runs through an overridable release hook before the Element base
 * disposes.
 */
namespace Autodesk.Revit.DB.Structure
{
  /// <summary>
  /// Boundary conditions contain loading information for structural element(s)
  /// </summary>
  public class BoundaryConditions : Element
  {
    internal unsafe BoundaryConditions(global::ControlledDocAccess* doc, global::ElementId* id)
      : base(doc, id)
    {
    }

    internal unsafe BoundaryConditions(global::BoundaryConditions* @object, bool owned)
      : base((global::Element*) @object, owned)
    {
    }

    internal unsafe BoundaryConditions(global::BoundaryConditions* @object)
      : base((global::Element*) @object)
    {
    }

    private void ReleaseOnDispose()
    {
      this.ReleaseUnmanagedResources(true);
    }

    private void ReleaseOnFinalize()
    {
      this.ReleaseUnmanagedResources(false);
    }

    /// <summary cref="http://msdn.microsoft.com/en-us/library/bb385906.aspx">See MSDN for details.</summary>
    protected virtual void ReleaseUnmanagedResources(bool disposing)
    {
    }

    /// <summary>
    /// Both paths call ReleaseUnmanagedResources with the disposing flag, true from Dispose and
    /// false from the finalizer path. The finally block runs the base Dispose with the same flag
    /// even if the hook throws.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          this.ReleaseOnDispose();
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
      {
        try
        {
          this.ReleaseOnFinalize();
        }
        finally
        {
          base.Dispose(false);
        }
      }
    }
  }
}
