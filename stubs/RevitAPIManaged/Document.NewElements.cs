// Stands in for the CAD host's document as the structural link add-in (085) uses it: the elements it
// holds (found by id, deleted), its creation factory, its settings and the family files loaded into it.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class Document
    {
        private int m_nextId = 1;

        private Settings m_settings;

        public Settings Settings
        {
            get { return m_settings ?? (m_settings = Settings.createForDocument()); }
        }

        public Element get_Element(ElementId id)
        {
            return GetElement(id);
        }

        public ICollection<ElementId> Delete(Element element)
        {
            return element == null || element.Id == null ? new List<ElementId>() : Delete(element.Id);
        }

        /// <summary>Loads the family file's type of that name; false when the file is not there.</summary>
        public bool LoadFamilySymbol(string filename, string name)
        {
            if (!System.IO.File.Exists(filename))
                return false;
            Family family = NewElement<Family>();
            family.Name = System.IO.Path.GetFileNameWithoutExtension(filename);
            FamilySymbol symbol = NewElement<FamilySymbol>();
            symbol.Name = name;
            symbol.Family = family;
            family.Symbols.Add(symbol);
            return true;
        }

        /// <summary>A new element of the host's kind T (the host's native part is absent), kept in this document.</summary>
        internal T NewElement<T>() where T : Element
        {
            return AddNewElement((T)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(T)));
        }

        /// <summary>Gives the element the next free id and keeps it in this document.</summary>
        internal T AddNewElement<T>(T element) where T : Element
        {
            while (m_elements.ContainsKey(m_nextId))
                m_nextId++;
            element.Id = new ElementId(m_nextId++);
            AddElement(element);
            return element;
        }
    }
}
