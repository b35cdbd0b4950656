using Autodesk.Revit.DB;
using Telmelia.BIM.Revit.Elevation.Model;
using Telmelia.Framework.Translation;

namespace Telmelia.BIM.Revit.FamilyGeneration.FenestrationElements
{
    /// <summary>
    /// Tells doors, windows and curtain walls apart by their category and kind.
    /// </summary>
    public static class FenestrationElementClassificator
    {
        public static FenestrationElementClassification ClassifyElement(Element element)
        {
            switch (element)
            {
                case Wall wall:
                    return wall.CurtainGrid != null ? FenestrationElementClassification.CurtainWall : FenestrationElementClassification.None;
                case FamilyInstance _:
                case FamilySymbol _:
                    int? category = element.Category?.Id?.IntegerValue;
                    if (category == (int)BuiltInCategory.OST_Doors) return FenestrationElementClassification.Door;
                    if (category == (int)BuiltInCategory.OST_Windows) return FenestrationElementClassification.Window;
                    return FenestrationElementClassification.None;
                default:
                    return FenestrationElementClassification.None;
            }
        }

        public static string AsDisplayableText(FenestrationElementClassification classification)
        {
            switch (classification)
            {
                case FenestrationElementClassification.Door: return GlobalTranslation.Instance.Tx("Türelement", 1000, 52);
                case FenestrationElementClassification.Window: return GlobalTranslation.Instance.Tx("Fensterelement", 1000, 51);
                case FenestrationElementClassification.CurtainWall: return GlobalTranslation.Instance.Tx("Fassadenelement", 1000, 53);
                default: return GlobalTranslation.Instance.Tx("Unbekannt", 1000, 99);
            }
        }
    }
}
