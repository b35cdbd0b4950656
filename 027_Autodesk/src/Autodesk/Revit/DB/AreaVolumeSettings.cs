/*
 * Wraps a native area-settings element pointer as an Element, passing the pointer and its
 * ownership flag to the base constructor. Disposal goes through Destroy or FinalizeResources to
 * the overridable ReleaseUnmanagedResources hook, which is empty here, and then on to Element's
 * own cleanup.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Represents the Area and Volume Settings Element in Revit.
  /// </summary>
  public class AreaVolumeSettings : Element
  {
    internal unsafe AreaVolumeSettings(
      AreaSettingsElem* @object,
      [MarshalAs(UnmanagedType.U1)] bool owned)
      : base((global::Element*) @object, owned)
    {
    }

    internal unsafe AreaVolumeSettings(AreaSettingsElem* @object)
      : base((global::Element*) @object)
    {
    }

    private void Destroy() => this.ReleaseUnmanagedResources(true);

    private void FinalizeResources() => this.ReleaseUnmanagedResources(false);

    protected virtual void ReleaseUnmanagedResources(
      [MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    /// <summary>
    /// Each branch calls base.Dispose from a finally block, so the base cleanup still runs if the
    /// subclass hook throws; true means an explicit Dispose call, false means the finalizer path.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose(
      [MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        try
        {
          this.Destroy();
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
          this.FinalizeResources();
        }
        finally
        {
          base.Dispose(false);
        }
      }
    }
  }
}
