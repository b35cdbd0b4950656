/*
 * Deprecated STL export resolution levels: a custom setting plus three fixed presets, from fine to
 * coarse.
 */
namespace Autodesk.Revit.DB
{
    using System;

    [Obsolete("This enum is deprecated in Revit 2023 and may be removed in a later version of Revit. We suggest you use the 'ExportResolution' enum instead.")]
    public enum STLExportResolution
    {
        Custom,
        Fine,
        Medium,
        Coarse
    }
}
