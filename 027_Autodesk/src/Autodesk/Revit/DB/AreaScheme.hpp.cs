/*
 * Wraps a native AreaMeasureElem as an Element. Each constructor forwards to Element, either with
 * the native pointer (with or without an ownership flag) or with a document access and an element
 * id.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace Autodesk.Revit.DB 
{
    public unsafe class AreaScheme : Element
    {
        internal AreaScheme( AreaMeasureElem* @object, [MarshalAs( UnmanagedType.U1 ) ] bool owned
            )
            : base((global::Element*)@object, owned )
        {
        }

        internal AreaScheme( AreaMeasureElem* @object
            )
            : base((global::Element*)@object)
        {
        }

        internal AreaScheme( global::ControlledDocAccess* doc, global::ElementId* id
            )
            : base( doc, id)
        {
        }
  


    }




}
