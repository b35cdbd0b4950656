// Stands in for the CAD host's document members (Autodesk.Revit.DB.Document) that the API's own
// element wrappers and the cable-tray suite call. The native document is the host's, absent here.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class Document
    {
        private readonly Dictionary<int, Element> _elements = new Dictionary<int, Element>();

        internal unsafe global::ADocument* getADocument() => throw new NotSupportedException();

        /// <summary> True while a transaction of this document is open. </summary>
        public bool IsModifiable { get; internal set; }

        public bool IsReadOnly { get; internal set; }

        public FamilyManager FamilyManager { get; internal set; }

        /// <summary> The element the document holds under the id, or null. </summary>
        public Element GetElement(ElementId id) => id != null && _elements.TryGetValue(id.IntegerValue, out var element) ? element : null;

        /// <summary> Puts an element into the document under its id. </summary>
        internal void AddElement(Element element)
        {
            element.Document = this;
            _elements[element.Id.IntegerValue] = element;
        }

        public ICollection<ElementId> Delete(ElementId elementId)
        {
            var deleted = new List<ElementId>();
            if (elementId != null && _elements.Remove(elementId.IntegerValue))
                deleted.Add(elementId);
            return deleted;
        }

        public ICollection<ElementId> Delete(ICollection<ElementId> elementIds)
        {
            var deleted = new List<ElementId>();
            foreach (var elementId in elementIds)
                deleted.AddRange(Delete(elementId));
            return deleted;
        }

        public void PostFailure(FailureMessage failure) => throw new NotSupportedException("Failures are posted to the host's native document.");

        public bool LoadFamily(string filename) => throw new NotSupportedException("Families are loaded by the host's native document.");

        public Family LoadFamily(Document doc, IFamilyLoadOptions familyLoadOptions) => throw new NotSupportedException("Families are loaded by the host's native document.");

        public bool LoadFamily(string filename, IFamilyLoadOptions options, out Family family) => throw new NotSupportedException("Families are loaded by the host's native document.");

        public bool Close(bool save) => throw new NotSupportedException("Documents are closed by the host.");
    }
}
