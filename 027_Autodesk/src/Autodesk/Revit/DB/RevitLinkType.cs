/*
 * Wraps a native RvtLinkSymbol as an ElementType by casting the pointer and forwarding the
 * ownership flag to the base constructor. Disposal runs an empty local release hook and then the
 * ElementType Dispose with the same flag.
 */
namespace Autodesk.Revit.DB
{
  using System.Runtime.ExceptionServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Represents an element type for revit links.
  /// </summary>
  public partial class RevitLinkType : ElementType
  {
    internal unsafe RevitLinkType(RvtLinkSymbol *@object, [MarshalAs(UnmanagedType.U1)] bool owned)
      : base((global::ElementType *) @object, owned)
    {
    }

    internal unsafe RevitLinkType(RvtLinkSymbol *@object)
      : base((global::ElementType *) @object)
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

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        // Because base.Dispose sits in the finally, the ElementType cleanup runs even when the
        // local hook throws.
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
