/*
 * Adds an extension method that activates a Revit family symbol.
 */
using Autodesk.Revit.DB;

namespace QUAVADOR.ValteVio
{
    public static class FamilySymbolExtend
    {
        public static void ActivateVer(this FamilySymbol fs)
        {
            fs.Activate();
        }
    }
}
