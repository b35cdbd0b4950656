// Stands in for the CAD host's element creation as the add-ins call it (Autodesk.Revit.Creation.Document and
// the static Create methods of Autodesk.Revit.DB): each new element joins the document under the next free id,
// holding what it was created with.
using System.Collections.Generic;

namespace Autodesk.Revit.Creation
{
    using Autodesk.Revit.DB;
    using Autodesk.Revit.DB.Architecture;
    using Autodesk.Revit.DB.Structure;

    public partial class Document
    {
        public unsafe RoomTag NewRoomTag(LinkElementId roomId, UV point, ElementId viewId)
        {
            var tag = new RoomTag(null, null)
            {
                Room = getDocument().GetElement(roomId.HostElementId) as Room,
                Location = new LocationPoint(new XYZ(point.U, point.V, 0)),
                OwnerViewId = viewId,
            };
            getDocument().AddNewElement(tag);
            return tag;
        }

        public unsafe ModelCurve NewModelCurve(Curve geometryCurve, SketchPlane sketchPlane)
        {
            var curve = new ModelLine { Location = new LocationCurve { Curve = geometryCurve } };
            curve.m_geometryCurve = geometryCurve;
            getDocument().AddNewElement(curve);
            return curve;
        }

        public unsafe Dimension NewDimension(View view, Line line, ReferenceArray references)
        {
            var dimension = new Dimension((global::Dimension*)null, true)
            {
                OwnerViewId = view.Id,
                Location = new LocationCurve { Curve = line },
                References = references,
            };
            getDocument().AddNewElement(dimension);
            return dimension;
        }
    }
}

namespace Autodesk.Revit.DB
{
    public partial class Document
    {
        private readonly Dictionary<ElementTypeGroup, ElementId> m_defaultTypeIds = new Dictionary<ElementTypeGroup, ElementId>();

        public Autodesk.Revit.Creation.Document Create
        {
            get { return new Autodesk.Revit.Creation.Document(this); }
        }

        public ElementId GetDefaultElementTypeId(ElementTypeGroup defaultTypeId)
        {
            ElementId id;
            return m_defaultTypeIds.TryGetValue(defaultTypeId, out id) ? id : new ElementId(-1);
        }

        public ICollection<ElementId> Delete(ElementId elementId)
        {
            return Delete(new List<ElementId> { elementId });
        }
    }

    public partial class ViewSheet
    {
        public string SheetNumber { get; set; }

        public static unsafe ViewSheet Create(Document document, ElementId titleBlockTypeId)
        {
            var sheet = new ViewSheet((global::DBViewDrafting*)null, true) { m_typeId = titleBlockTypeId };
            document.AddNewElement(sheet);
            return sheet;
        }
    }

    public partial class Viewport
    {
        public static unsafe Viewport Create(Document document, ElementId viewSheetId, ElementId viewId, XYZ point)
        {
            var viewport = new Viewport((global::Viewport*)null, true) { SheetId = viewSheetId, ViewId = viewId };
            viewport.SetBoxCenter(point);
            document.AddNewElement(viewport);
            ((ViewSheet)document.GetElement(viewSheetId)).m_viewports.Add(viewport.Id);
            return viewport;
        }
    }

    public partial class TextNote
    {
        public static unsafe TextNote Create(Document document, ElementId viewId, XYZ position, string text, ElementId typeId)
        {
            var note = new TextNote((global::TextNote*)null, true)
            {
                OwnerViewId = viewId,
                Coord = position,
                Text = text,
                m_typeId = typeId,
                Symbol = document.GetElement(typeId) as ElementType,
            };
            document.AddNewElement(note);
            return note;
        }
    }

    public partial class ElementType
    {
        /// <summary>A copy of the type under the new name, with copies of its parameters.</summary>
        public ElementType Duplicate(string name)
        {
            var copy = (ElementType)MemberwiseClone();
            copy.Name = name;
            copy.Parameters = new ParameterSet();
            foreach (Parameter parameter in Parameters)
                copy.Parameters.Insert(parameter.copy());
            Document.AddNewElement(copy);
            return copy;
        }
    }

    public partial class Parameter
    {
        internal Parameter copy()
        {
            return (Parameter)MemberwiseClone();
        }
    }
}
