/*
 * Integer codes -1 through 2, plus 3 counting the non-negative codes 0–2.
 */
namespace Autodesk.Revit.DB.Electrical {
    public enum BaseLoadOn : int
    {
        kNoOfBaseLoadOnMethods = 3,

        kUseActualLoad = 2,

        kUseCalculatedLoad = 1,

        kUseEnteredLoad = 0,

        kUseDefaultLoad = -1,
    }
}
