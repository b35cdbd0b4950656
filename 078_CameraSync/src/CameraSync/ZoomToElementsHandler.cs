/*
 * Zooms Revit's active view to fit what it shows. Execute, run through the static external event,
 * unions the view-specific bounding boxes of every non-type element in the active view. It then
 * asks the matching open UI view to zoom and centre on that box, and finally refreshes the view.
 */
using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Strings;

namespace CameraSync
{
    /// <summary>
    /// External event handler that zooms the active view to the extent of all elements visible in it.
    /// </summary>
    internal class ZoomToElementsHandler : IExternalEventHandler
    {
        /// <summary>
        /// Created once, when the class is first used; raising this event makes Revit call Execute
        /// in its API context.
        /// </summary>
        internal static ExternalEvent ZoomEvent = ExternalEvent.Create(new ZoomToElementsHandler());

        public void Execute(UIApplication app)
        {
            UIDocument uiDocument = app.ActiveUIDocument;
            if (uiDocument != null)
            {
                ZoomToAllElements(uiDocument);
            }
            app.ActiveUIDocument?.RefreshActiveView();
            app.ActiveUIDocument?.RefreshActiveView();
        }

        public void ZoomToAllElements(UIDocument uiDocument)
        {
            Document document = uiDocument.Document;
            View activeView = document.ActiveView;
            // The zoom goes through the open UI view of the active view; if no such window is
            // open, the method returns without zooming.
            UIView uiView = uiDocument.GetOpenUIViews().FirstOrDefault(view => view.ViewId == activeView.Id);
            if (uiView == null)
            {
                return;
            }

            BoundingBoxXYZ bounds = null;
            foreach (Element element in new FilteredElementCollector(document, activeView.Id).WhereElementIsNotElementType())
            {
                try
                {
                    BoundingBoxXYZ box = element.get_BoundingBox(activeView);
                    if (box == null)
                    {
                        continue;
                    }

                    // The first box seeds the union and later ones widen it per axis, e.g.
                    // (0,0,0)-(1,1,1) and (-2,0.5,0)-(0.5,3,1) give (-2,0,0)-(1,3,1); elements
                    // without a box or whose box throws are skipped.
                    if (bounds == null)
                    {
                        bounds = new BoundingBoxXYZ { Min = box.Min, Max = box.Max };
                    }
                    else
                    {
                        bounds.Min = new XYZ(Math.Min(bounds.Min.X, box.Min.X), Math.Min(bounds.Min.Y, box.Min.Y), Math.Min(bounds.Min.Z, box.Min.Z));
                        bounds.Max = new XYZ(Math.Max(bounds.Max.X, box.Max.X), Math.Max(bounds.Max.Y, box.Max.Y), Math.Max(bounds.Max.Z, box.Max.Z));
                    }
                }
                catch
                {
                }
            }

            if (bounds != null)
            {
                uiView.ZoomAndCenterRectangle(bounds.Min, bounds.Max);
            }
        }

        public string GetName()
        {
            return StringTable.GetString53();
        }
    }
}
