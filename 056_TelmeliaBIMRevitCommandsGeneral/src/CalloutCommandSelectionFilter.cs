/*
 * Restricts interactive picking to elements that resolve to fenestration information with a
 * drafting view; references are not restricted further, so any reference on an allowed element
 * passes.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;
using Telmelia.BIM.Revit.FamilyGeneration.FenestrationElements;

namespace Telmelia.BIM.Revit.Commands.General;

public sealed class CalloutCommandSelectionFilter : ISelectionFilter
{
    public bool AllowElement(Element element)
    {
        return element != null &&
               FenestrationElementInformationCollector.TryCollectFrom(element, out var fenestrationElementInformation) &&
               fenestrationElementInformation.TryGetDraftingView(out _);
    }

    public bool AllowReference(Reference reference, XYZ position)
    {
        return true;
    }
}
