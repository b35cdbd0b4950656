/*
 * Adapts a native INavisworksExporter pointer to the managed IExternalServerProxy base by casting
 * it to IExternalServer and passing the ownership flag on unchanged. On both the explicit and the
 * finalizer path, disposal runs this class's own release hook first and the base Dispose
 * afterwards.
 */
namespace Autodesk.Revit.DB
{
  using System.Runtime.ExceptionServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Represents a service object used by Revit to export document views to Navisworks.
  /// </summary>
  internal partial class INavisworksExporterProxy : Autodesk.Revit.DB.ExternalService.IExternalServerProxy, INavisworksExporter
  {
    /// <summary>
    /// The owned flag is forwarded as given. The one-argument constructor below calls the base's
    /// single-argument constructor instead.
    /// </summary>
    internal unsafe INavisworksExporterProxy(global::INavisworksExporter *@object, [MarshalAs(UnmanagedType.U1)] bool owned)
      : base((global::IExternalServer *) @object, owned)
    {
    }

    internal unsafe INavisworksExporterProxy(global::INavisworksExporter *@object)
      : base((global::IExternalServer *) @object)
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
        // The finally ensures base.Dispose runs with the same flag even if the release hook
        // throws.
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
