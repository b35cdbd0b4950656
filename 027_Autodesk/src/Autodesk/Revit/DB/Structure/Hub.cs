namespace Autodesk.Revit.DB.Structure
{
  using System.Runtime.ExceptionServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Represents any number of structural framing elements that converge at one node. Can be a node on a single framing element or where multiple framing elements intersect and/or end. This class incorporates analysis as well as intelligent modeling, therefore opening or updating a project in an earlier version of Revit than that in which it was originally opened is not allowed.
  /// </summary>
  public class Hub : Element
  {
    /// <summary>
    /// The owned flag is passed to the Element base, which decides whether the native object is
    /// freed on disposal.
    /// </summary>
    internal unsafe Hub(global::Hub *@object, [MarshalAs(UnmanagedType.U1)] bool owned)
      : base((global::Element *) @object, owned)
    {
    }

    internal unsafe Hub(global::Hub *@object)
      : base((global::Element *) @object)
    {
    }

    private void DestructInstance()
    {
      this.ReleaseUnmanagedResources(true);
    }

    private void FinalizeInstance()
    {
      this.ReleaseUnmanagedResources(false);
    }

    protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    /// <summary>
    /// Releases this level first, then always runs the base disposal, even if the release throws,
    /// in both explicit and finalizer modes.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        try
        {
          this.ReleaseUnmanagedResources(true);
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
                    this.ReleaseUnmanagedResources(false);
                }
        finally
        {
          base.Dispose(false);
        }
      }
    }
  }
}
