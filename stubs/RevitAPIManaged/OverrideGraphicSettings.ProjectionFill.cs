// Stands in for the CAD host's projection fill overrides of a view (Autodesk.Revit.DB.
// OverrideGraphicSettings, the 2016 API): the settings object holds what is set on it.
namespace Autodesk.Revit.DB
{
    public partial class OverrideGraphicSettings
    {
        public Color ProjectionFillColor { get; private set; }

        public Color ProjectionLineColor { get; private set; }

        public OverrideGraphicSettings SetProjectionLineColor(Color color)
        {
            ProjectionLineColor = color;
            return this;
        }

        public ElementId ProjectionFillPatternId { get; private set; }

        public bool IsProjectionFillPatternVisible { get; private set; } = true;

        public OverrideGraphicSettings SetProjectionFillColor(Color color)
        {
            ProjectionFillColor = color;
            return this;
        }

        public OverrideGraphicSettings SetProjectionFillPatternId(ElementId fillPatternId)
        {
            ProjectionFillPatternId = fillPatternId;
            return this;
        }

        public OverrideGraphicSettings SetProjectionFillPatternVisible(bool fillPatternVisible)
        {
            IsProjectionFillPatternVisible = fillPatternVisible;
            return this;
        }

        // The 2019 API and later name the projection fill the surface foreground pattern.
        public OverrideGraphicSettings SetSurfaceForegroundPatternColor(Color color) => SetProjectionFillColor(color);

        public OverrideGraphicSettings SetSurfaceForegroundPatternId(ElementId fillPatternId) => SetProjectionFillPatternId(fillPatternId);

        public OverrideGraphicSettings SetSurfaceForegroundPatternVisible(bool fillPatternVisible) => SetProjectionFillPatternVisible(fillPatternVisible);
    }
}
