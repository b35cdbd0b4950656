/*
 * Parameter-name strings held as static fields. Several field names differ from their text, for
 * example SilentPrintout holds "SILENT" and BlackWhiteElevationPicture holds "BWELEVATIONPICTURE",
 * so callers should reference the field rather than retype the value.
 */
namespace Nordator.LogiDll.API.V2.Api
{
    public static class WellKnownParameters
    {
        public static string ElevationImportFile = "ELEVATION_IMPORT_FILE";
        public static string StepGlasPicture = "STEP_GLASS_PICTURE";
        public static string ShapedGlasPicture = "SHAPED_GLASS_PICTURE";
        public static string BlackWhiteElevationPicture = "BWELEVATIONPICTURE";
        public static string AssignRestToWastage = "ASSIGN_REST_TO_WASTAGE";
        public static string WholePackingUnits = "WHOLE_PACKING_UNITS";
        public static string SilentPrintout = "SILENT";
    }
}
