// Stands in for the CAD host's UI document, its views and its selection (Autodesk.Revit.UI,
// Autodesk.Revit.UI.Selection): a UI document keeps its document, active view and selected
// element ids. The host here answers no pick, so every pick is cancelled.

namespace Autodesk.Revit.UI
{
    using System.Collections.Generic;
    using Autodesk.Revit.DB;

    public partial class UIDocument
    {
        private Document m_document;
        private Selection.Selection m_selection;

        public UIDocument(Document document)
        {
            m_document = document;
            m_selection = new Selection.Selection(this);
        }

        public Document Document
        {
            get { return m_document; }
        }

        public UIApplication Application { get; internal set; }

        public Selection.Selection Selection
        {
            get { return m_selection; }
        }

        public View ActiveView { get; set; }

        public View ActiveGraphicalView
        {
            get { return ActiveView; }
        }

        public IList<UIView> GetOpenUIViews()
        {
            // The host here shows no views, so none is open.
            return new List<UIView>();
        }

        public void RefreshActiveView()
        {
        }
    }

    public partial class UIView
    {
        private XYZ m_corner1;
        private XYZ m_corner2;

        internal UIView(ElementId viewId)
        {
            ViewId = viewId;
        }

        public ElementId ViewId { get; private set; }

        public IList<XYZ> GetZoomCorners()
        {
            return new List<XYZ> { m_corner1, m_corner2 };
        }

        public void ZoomAndCenterRectangle(XYZ viewCorner1, XYZ viewCorner2)
        {
            m_corner1 = viewCorner1;
            m_corner2 = viewCorner2;
        }
    }
}

namespace Autodesk.Revit.UI.Selection
{
    using System.Collections.Generic;
    using Autodesk.Revit.DB;

    public enum ObjectType
    {
        Nothing = 0,
        Element = 1,
        PointOnElement = 2,
        Edge = 3,
        Face = 4,
        LinkedElement = 5,
        Subelement = 6,
    }

    public interface ISelectionFilter
    {
        bool AllowElement(Element elem);

        bool AllowReference(Reference reference, XYZ position);
    }

    public partial class Selection
    {
        private UIDocument m_uiDocument;
        private List<ElementId> m_ids = new List<ElementId>();

        internal Selection(UIDocument uiDocument)
        {
            m_uiDocument = uiDocument;
        }

        public ICollection<ElementId> GetElementIds()
        {
            return new List<ElementId>(m_ids);
        }

        public void SetElementIds(ICollection<ElementId> elementIds)
        {
            if (elementIds == null)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("Objects\\APISelection.cpp", 0, "Autodesk::Revit::UI::Selection::Selection::SetElementIds"), "elementIds");
            m_ids = new List<ElementId>(elementIds);
        }

        private IList<Reference> pick(ObjectType objectType, ISelectionFilter filter, string prompt, bool many)
        {
            global::Module1.GetGTargetTypeFromObjectType(objectType);
            // The host here answers no pick: nobody picks, which is a cancelled pick.
            throw new Autodesk.Revit.Exceptions.OperationCanceledException(new Autodesk.Revit.Exceptions.FunctionId("Objects\\APISelection.cpp", 0, "Autodesk::Revit::UI::Selection::Selection::Pick"), "The user aborted the pick operation.");
        }

        public Reference PickObject(ObjectType objectType)
        {
            return pick(objectType, null, null, false)[0];
        }

        public Reference PickObject(ObjectType objectType, string statusPrompt)
        {
            return pick(objectType, null, statusPrompt, false)[0];
        }

        public Reference PickObject(ObjectType objectType, ISelectionFilter selectionFilter, string statusPrompt)
        {
            return pick(objectType, selectionFilter, statusPrompt, false)[0];
        }

        public IList<Reference> PickObjects(ObjectType objectType)
        {
            return pick(objectType, null, null, true);
        }

        public IList<Reference> PickObjects(ObjectType objectType, string statusPrompt)
        {
            return pick(objectType, null, statusPrompt, true);
        }

        public IList<Reference> PickObjects(ObjectType objectType, ISelectionFilter selectionFilter, string statusPrompt)
        {
            return pick(objectType, selectionFilter, statusPrompt, true);
        }
    }
}
