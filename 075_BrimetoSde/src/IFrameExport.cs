/*
 * Settable coordinate-system orientation and position in metres for frame export settings.
 */
using Brimeto.Sde.Ext;

namespace Brimeto.Sde
{
    public interface IFrameExport
    {
        ScanId.CoordinateSystem Orientation { get; set; }
        Point3D PositionInMeter { get; set; }
    }
}
