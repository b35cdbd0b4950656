// Stands in for the CAD host's elements as the facade add-ins read them (Autodesk.Revit.DB.Element and
// its kinds): the document an element lies in, its unique id, its type and its parameters by built-in
// id, guid or definition; the symbol and host of an instance, the family of a symbol.
using System;
using System.Drawing;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class Element
    {
        public Document Document { get; internal set; }

        public string UniqueId { get; internal set; }

        internal ElementId m_typeId;

        public ElementId GetTypeId()
        {
            return m_typeId ?? ElementId.InvalidElementId;
        }

        public Parameter get_Parameter(BuiltInParameter parameterId)
        {
            var id = new ElementId(parameterId);
            return Parameters.Cast<Parameter>().FirstOrDefault(p => id.Equals(p.Id));
        }

        public Parameter get_Parameter(Guid guid)
        {
            return Parameters.Cast<Parameter>().FirstOrDefault(p => p.GUID == guid);
        }

        public Parameter get_Parameter(Definition definition)
        {
            return Parameters.Cast<Parameter>().FirstOrDefault(p => p.Definition == definition);
        }
    }

    public partial class Parameter
    {
        public ElementId Id { get; internal set; }

        public Guid GUID { get; internal set; }

        public bool HasValue
        {
            get { return m_value != null; }
        }

        internal void setValue(object value)
        {
            m_value = value;
        }

        internal object getValue()
        {
            return m_value;
        }
    }

    public partial class FamilyParameter
    {
        public ElementId Id { get; internal set; }
    }

    public partial class FamilyInstance
    {
        public Element Host { get; internal set; }
    }

    public partial class FamilySymbol
    {
        public Family Family { get; internal set; }
    }

    public partial class ElementType
    {
        /// <summary>The host renders no previews: the image is blank, of the size asked for.</summary>
        public Bitmap GetPreviewImage(Size size)
        {
            return new Bitmap(size.Width, size.Height);
        }
    }
}
