/*
 * Bundles an optional preview SVG file with a set of position drawings and a set of technical
 * drawings; both sets are created up front.
 */
namespace Telmelia.BIM.Revit.Elevation.Model
{
    public sealed class ElevationDrawings
    {
        public FileEntry PreviewSvg { get; set; }

        public ElevationDrawing PositionDrawings { get; } = new ElevationDrawing();

        public ElevationDrawing TechnicalDrawings { get; } = new ElevationDrawing();
    }
}
