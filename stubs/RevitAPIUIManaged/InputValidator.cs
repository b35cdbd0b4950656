// Stands in for the CAD host's argument checks used by the ribbon wrappers (Autodesk.Revit.Utility).
namespace Autodesk.Revit.Utility
{
    internal static partial class InputValidator
    {
        internal static void checkStringNotEmpty(string argName, string value)
        {
            if (string.IsNullOrEmpty(value))
                throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("Utility\\InputValidator.cpp", 0, "Autodesk::Revit::Utility::InputValidator::checkStringNotEmpty"), "The string must not be empty.", argName);
        }
    }
}
