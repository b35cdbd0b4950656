/*
 * Declares storage access levels, which start at 1 so default 0 is unnamed, and container kinds.
 */
namespace Autodesk.Revit.DB.ExtensibleStorage {
    public enum AccessLevel : int {
        Public = 1,
        Vendor = 2,
        Application = 3,
    }

    public enum ContainerType : int {
        Simple = 0,
        Array = 1,
        Map = 2,
    }

}
