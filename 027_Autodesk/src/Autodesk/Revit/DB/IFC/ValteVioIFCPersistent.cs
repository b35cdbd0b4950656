namespace Autodesk.Revit.DB.IFC {
}
