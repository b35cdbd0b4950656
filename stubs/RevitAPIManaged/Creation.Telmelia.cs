// Stands in for the CAD host's element creation and changes that the family generation of the
// facade add-ins calls (Autodesk.Revit.Creation.Document.NewFamilyInstance on a host,
// Element.ChangeTypeId, Application.Language, Document.DisplayUnitSystem): new
// instances join the document with their type, place and host; a type change swaps the type id.
namespace Autodesk.Revit.Creation
{
    public partial class Document
    {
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
            getDocument().AddNewElement(instance);
            instance.UniqueId = System.Guid.NewGuid().ToString();
            return instance;
        }
    }
}

namespace Autodesk.Revit.DB
{
    public partial class Document
    {
        public DisplayUnit DisplayUnitSystem { get; internal set; }
    }

    public partial class Element
    {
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
