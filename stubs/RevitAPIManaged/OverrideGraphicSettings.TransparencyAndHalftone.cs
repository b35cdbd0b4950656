// Stands in for the CAD host's graphic overrides of a view (Autodesk.Revit.DB.OverrideGraphicSettings)
// that the cable-tray suite's view commands set: the settings object holds what is set on it.
namespace Autodesk.Revit.DB
{
    public partial class OverrideGraphicSettings
    {
        public OverrideGraphicSettings()
        {
        }

        public int Transparency { get; private set; }

        public ElementId ProjectionLinePatternId { get; private set; }

        public bool Halftone { get; private set; }

        public OverrideGraphicSettings SetSurfaceTransparency(int transparency)
        {
            Transparency = transparency;
            return this;
        }

        public OverrideGraphicSettings SetProjectionLinePatternId(ElementId linePatternId)
        {
            ProjectionLinePatternId = linePatternId;
            return this;
        }

        public OverrideGraphicSettings SetHalftone(bool halftone)
        {
            Halftone = halftone;
            return this;
        }
    }
}
