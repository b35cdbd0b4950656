/*
 * Declares a mechanical element type that wraps a native construction set. It can be built from a
 * raw native pointer, with or without an ownership flag, or from a document access object and an
 * element id, and each form is passed on to ElementType. Construction is a plain holder of an id
 * string and a name string.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Mechanical
{
    public class CYVEVIABuildingConstruction : ElementType
    {
        private static Dictionary<global::Autodesk.Revit.DB.ConstructionType, Dictionary<string, Construction>> m_ConstructionCache;
        unsafe internal CYVEVIABuildingConstruction(ConstructionSetBase* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::ElementType*)@object, owned)
        {
        }

        unsafe internal CYVEVIABuildingConstruction(ConstructionSetBase* @object)
            : base((global::ElementType*)@object)
        {
        }

        unsafe internal CYVEVIABuildingConstruction(global::ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }

        static CYVEVIABuildingConstruction()
        {
        }
    }
}


namespace Autodesk.Revit.DB
{
    public class Construction
    {
        internal Construction(string id, string name)
        {
            m_id = id;
            m_name = name;
            // Each Construction built runs the native exception-handling manager's static setup
            // call after its two fields are stored.
            ValteVioNativeUnsafeMethods.RevitCoreAPIExceptionHandlingManager__RevitCoreAPIExceptionHandlingManagerStaticCtor();
        }

        string m_id;

        string m_name;
    }
}
