/*
 * Enumerates IFC import actions (open or link) and import intents.
 */
namespace Autodesk.Revit.DB.IFC {
    public enum IFCImportAction : int {
        Open = 0,
        Link = 1,
    }

    public enum IFCImportIntent : int {
        Parametric = 0,
        Reference = 1,
    }

}
