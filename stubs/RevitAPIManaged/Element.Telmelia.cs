// Stands in for the CAD host's elements as the facade add-ins read them (Autodesk.Revit.DB.Element and
// its kinds): its parameters by guid or definition, a parameter's id and guid; the host of an instance,
// a type's preview.
using System;
using System.Drawing;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class Element
    {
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

        internal void setValue(object value)
        {
            m_value = value;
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

    public partial class ElementType
    {
        /// <summary>The host renders no previews: the image is blank, of the size asked for.</summary>
        public Bitmap GetPreviewImage(Size size)
        {
            return new Bitmap(size.Width, size.Height);
        }
    }
}
