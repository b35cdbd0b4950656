/*
 * Internal three-way result numbered 0 to 2, so a default-initialized value is Success.
 */
namespace Autodesk.Revit.DB
{
    internal enum CustomFieldValueComputaionResult
    {
        Success,
        ItemsDontHaveValue,
        ItemsHaveDifferentValues,
    }
}
