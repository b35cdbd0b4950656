// Stands in for the CAD host's element members (Autodesk.Revit.DB.Element) that the cable-tray
// suite reads: id, document, owner view, name, type and parameters, set by whoever creates the
// element. Dependents are tracked by the host's native document.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class Element
    {
        public ElementId Id { get; internal set; }

        public Document Document { get; internal set; }

        public ElementId OwnerViewId { get; internal set; }

        public virtual string Name { get; set; }

        /// <summary> The element's parameters by built-in id or shared-parameter guid. </summary>
        internal Dictionary<object, Parameter> Parameters { get; } = new Dictionary<object, Parameter>();

        internal ElementId TypeId { get; set; } = ElementId.InvalidElementId;

        public Parameter get_Parameter(BuiltInParameter builtInParameter) => Parameters.TryGetValue(builtInParameter, out var parameter) ? parameter : null;

        public Parameter get_Parameter(Guid guid) => Parameters.TryGetValue(guid, out var parameter) ? parameter : null;

        public ElementId GetTypeId() => TypeId;

        public Category Category { get; internal set; }

        public bool IsValidObject => Document?.GetElement(Id) == this;

        public ElementId LevelId { get; internal set; } = ElementId.InvalidElementId;

        public Location Location { get; internal set; }

        public BoundingBoxXYZ get_BoundingBox(View view) => throw new NotSupportedException("Geometry lives in the host's native element.");

        public IList<ElementId> GetDependentElements(ElementFilter filter) => throw new NotSupportedException("Dependents are tracked by the host's native document.");
    }
}
