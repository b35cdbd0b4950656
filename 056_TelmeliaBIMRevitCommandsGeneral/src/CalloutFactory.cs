/*
 * Places one reference callout in a floor plan around an element, linked to a given drafting view,
 * inside its own transaction. All arguments are validated first, and any mismatch throws before
 * the transaction opens.
 */
using System;
using Autodesk.Revit.DB;
using Telmelia.BIM.Revit.Api.Transactions;
using Telmelia.Framework.Translation;

namespace Telmelia.BIM.Revit.Commands.General;

public static class CalloutFactory
{
    public static void CreateCallout(Element element, ViewPlan planView, ViewDrafting draftingView)
    {
        if (element == null)
            throw new ArgumentNullException(nameof(element));
        if (planView == null)
            throw new ArgumentNullException(nameof(planView));
        if (draftingView == null)
            throw new ArgumentNullException(nameof(draftingView));

        if (draftingView.ViewType != ViewType.DraftingView)
            throw new ArgumentException("draftingView is not a drafting view");
        // Scoping the collector to the plan view checks that the element is in that view, not just
        // present in the document.
        var collector = new FilteredElementCollector(element.Document, planView.Id)
            .WhereElementIsNotElementType();
        if (!collector.ToElementIds().Contains(element.Id))
            throw new ArgumentException("planView does not contain element");
        if (planView.ViewType != ViewType.FloorPlan)
            throw new ArgumentException("planView is not a floor plan");
        if (planView.IsTemplate)
            throw new ArgumentException("planView is a template");
        if (planView.DisplayStyle == DisplayStyle.Undefined)
            throw new ArgumentException("planView is a undefined view");

        var transactionName = GlobalTranslation.Instance.Tx("Referenzdetailausschnitt erstellt", 1000, 69);

        using var transaction = TransactionFactory.CreateOpenTransaction(element.Document, transactionName);
        var boundingBox = element.get_BoundingBox(planView);
        // Corners are the element's plan bounding box widened by 0.5 internal units on each side,
        // both at half the box's Z extent; e.g. Min (2,3,0) and Max (4,5,10) give (1.5,2.5,5) and
        // (4.5,5.5,5).
        var height = (boundingBox.Max.Z - boundingBox.Min.Z) / 2;
        var bottomLeft = new XYZ(boundingBox.Min.X - 0.5, boundingBox.Min.Y - 0.5, height);
        var topRight = new XYZ(boundingBox.Max.X + 0.5, boundingBox.Max.Y + 0.5, height);
        ViewSection.CreateReferenceCallout(element.Document, planView.Id, draftingView.Id, bottomLeft, topRight);
        transaction.Commit();
    }
}
