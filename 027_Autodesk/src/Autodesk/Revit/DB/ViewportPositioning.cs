/*
 * Two-value enum marked Obsolete, so any code using it gets a deprecation warning.
 */
using System;

namespace Autodesk.Revit.DB;

[Obsolete("This property is deprecated in Revit 2026 and may be removed in a future version of Revit. Please use ViewAnchor instead.")]
public enum ViewportPositioning
{
    ViewportCenter,
    ViewOrigin
}
