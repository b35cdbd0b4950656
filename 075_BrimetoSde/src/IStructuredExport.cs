/*
 * Grid resolution, minimum and maximum filter range, and colour flag for structured exports.
 */
namespace Brimeto.Sde
{
    public interface IStructuredExport
    {
        double GridResolution { get; set; }
        double MinimumFilterRange { get; set; }
        double MaximumFilterRange { get; set; }
        bool ExportColor { get; set; }
    }
}
