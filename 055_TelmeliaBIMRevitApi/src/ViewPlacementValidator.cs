using Autodesk.Revit.DB;

namespace Telmelia.BIM.Revit.Api;

/// <summary>
/// Checks whether specific view operations are allowed in the currently active view by comparison.
/// </summary>
public static class ViewPlacementValidator
{
    /// <summary>
    /// Determines whether placement of new elements is allowed in the specified view.
    /// </summary>
    /// <param name="view">The Revit view to check for element placement permission.</param>
    /// <returns>
    /// True if element placement is allowed; false if the view is invalid, a template,
    /// of an invalid type, or within a family document context.
    /// </returns>
    public static bool IsElementPlacementAllowed(View view)
    {
        // Null views, templates and views with an undefined display style are rejected before
        // ViewType is read.
        if (!IsViewValid(view)) return false;

        Autodesk.Revit.DB.ViewType viewType = view.ViewType;

        // Section is absent here but present for replacement, so an element can be replaced in a
        // section without being placed there.
        return (viewType is ViewType.FloorPlan
            or ViewType.CeilingPlan
            or ViewType.Elevation
            or ViewType.ThreeD
            or ViewType.Rendering)
            && view.Document?.IsFamilyDocument == false;
    }

    /// <summary>
    /// Determines whether element replacement operations are allowed in the specified view.
    /// </summary>
    /// <param name="view">The Revit view to check for element replacement permission.</param>
    /// <returns>
    /// True if element replacement is allowed; false if the view is invalid,
    /// of an invalid type, a template, or within a family document context.
    /// </returns>
    public static bool IsElementReplacementAllowed(View view)
    {
        if (!IsViewValid(view)) return false;

        Autodesk.Revit.DB.ViewType viewType = view.ViewType;

        return (viewType is ViewType.FloorPlan
            or ViewType.CeilingPlan
            or ViewType.Elevation
            or ViewType.ThreeD
            or ViewType.Section
            or ViewType.Rendering)
            && view.Document?.IsFamilyDocument == false;
    }

    /// <summary>
    /// Determines whether callout placement is allowed in the specified view.
    /// </summary>
    /// <param name="view">The Revit view to check for callout placement permission.</param>
    /// <returns>
    /// True if callout placement is allowed; false if the view is invalid, a template,
    /// of an invalid type, or within a family document context.
    /// </returns>
    public static bool IsCalloutPlacementAllowed(View view)
    {
        if (!IsViewValid(view)) return false;

        Autodesk.Revit.DB.ViewType viewType = view.ViewType;

        // Callouts are limited to floor and ceiling plans in project documents.
        return (viewType is ViewType.FloorPlan
            or ViewType.CeilingPlan)
            && view.Document?.IsFamilyDocument == false;
    }

    /// <summary>
    /// Determines whether manual Sill Height adjustment is allowed in the specified view.
    /// </summary>
    /// <param name="view">The Revit view to check for manual SillHeight adjustment.</param>
    /// <returns>
    /// True if manual SillHeight adjustment is allowed; false if the view is invalid, a template
    /// or of an invalid type.
    /// </returns>
    public static bool IsManualSillHeightAllowed(View view)
    {
        // Unlike the other checks, this one does not look at whether the document is a family
        // document.
        if (!IsViewValid(view)) return false;

        Autodesk.Revit.DB.ViewType viewType = view.ViewType;

        // Plans are excluded, so sill height is only adjustable in views showing vertical extent.
        if (viewType is ViewType.Elevation
            or ViewType.ThreeD
            or ViewType.Section
            or ViewType.Rendering)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Determines whether a view is valid for most operations by checking basic view properties.
    /// </summary>
    /// <param name="view">The Revit view to validate.</param>
    /// <returns>True if the view is not null, not a template, and has a valid display style; false otherwise.</returns>
    private static bool IsViewValid(View view)
    {
        if (view is null) return false;
        if (view.IsTemplate) return false;
        // A view whose display style is undefined counts as invalid for every check in this class.
        if (view.DisplayStyle == DisplayStyle.Undefined) return false;

        return true;
    }
}
