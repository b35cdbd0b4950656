// Stands in for the CAD host's element creation and changes that the family generation of the
// facade add-ins calls (Autodesk.Revit.Creation.Document.NewFamilyInstance, DB.Document.Create,
// Element.ChangeTypeId, Element.Pinned, Application.Language, Document.DisplayUnitSystem): new
// instances join the document with their type, place and host; a type change swaps the type id.
namespace Autodesk.Revit.Creation
{
    public partial class Document
    {
        internal global::Autodesk.Revit.DB.Document m_dbDocument;

        public unsafe global::Autodesk.Revit.DB.FamilyInstance NewFamilyInstance(global::Autodesk.Revit.DB.XYZ location,
            global::Autodesk.Revit.DB.FamilySymbol symbol, global::Autodesk.Revit.DB.Element host,
            global::Autodesk.Revit.Structural.Enums.StructuralType structuralType)
        {
            var instance = new global::Autodesk.Revit.DB.FamilyInstance((global::FamilyInstance*)null)
            {
                Category = symbol.Category,
                Name = symbol.Name,
                Host = host,
            };
            instance.Location = new global::Autodesk.Revit.DB.LocationPoint(instance, typeof(global::Autodesk.Revit.DB.LocationPoint)) { Point = location };
            instance.m_typeId = symbol.Id;
            m_dbDocument.addElement(instance);
            instance.Document = m_dbDocument;
            instance.UniqueId = System.Guid.NewGuid().ToString();
            return instance;
        }
    }
}

namespace Autodesk.Revit.DB
{
    public partial class Document
    {
        private global::Autodesk.Revit.Creation.Document m_create;

        public global::Autodesk.Revit.Creation.Document Create
        {
            get { return m_create ?? (m_create = new global::Autodesk.Revit.Creation.Document(this) { m_dbDocument = this }); }
        }

        public DisplayUnit DisplayUnitSystem { get; internal set; }
    }

    public partial class Element
    {
        public bool Pinned { get; set; }

        public void ChangeTypeId(ElementId typeId)
        {
            m_typeId = typeId;
        }
    }
}

namespace Autodesk.Revit.ApplicationServices
{
    public partial class Application
    {
        public LanguageType Language { get; internal set; }
    }
}

namespace Autodesk.Revit.DB
{
    public partial class ElementType
    {
        /// <summary>A copy of this type under a new name, with copies of its parameters, in the same document.</summary>
        public unsafe ElementType Duplicate(string name)
        {
            var copy = this is FamilySymbol symbol
                ? new FamilySymbol((global::FamilySymbol*)null) { Family = symbol.Family }
                : (ElementType)new ElementType();
            copy.Name = name;
            copy.Category = Category;
            foreach (Parameter parameter in Parameters)
            {
                var duplicate = new Parameter((global::ADocument*)null, (global::ElementId*)null) { Id = parameter.Id, GUID = parameter.GUID, Definition = parameter.Definition };
                duplicate.setValue(parameter.getValue());
                copy.Parameters.Insert(duplicate);
            }
            Document.addElement(copy);
            copy.Document = Document;
            copy.UniqueId = System.Guid.NewGuid().ToString();
            return copy;
        }
    }

    public partial class Parameter
    {
        public bool Set(double value)
        {
            m_value = value;
            return true;
        }
    }
}

namespace Autodesk.Revit.DB
{
    public partial class Reference
    {
        /// <summary>Where the user picked, in model coordinates.</summary>
        public XYZ GlobalPoint { get; internal set; }
    }
}

namespace Autodesk.Revit.ApplicationServices
{
    public partial class Application
    {
        public string Username { get; internal set; }

        public string VersionBuild { get; internal set; }
    }
}

namespace Autodesk.Revit.DB
{
    public partial class AddInId
    {
        internal string m_addInName;

        /// <summary>The name the add-in's manifest gives it.</summary>
        public string GetAddInName()
        {
            return m_addInName;
        }
    }
}
