namespace Autodesk.Revit.CYVEVIA
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Element = global::Autodesk.Revit.DB.Element;

    /// <summary>
    /// Base for CYVEVIA system wrappers such as ElectricalSystem; it adds no state over Element.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("582BF126-1117-4dd7-8B3C-2CED073BBAC7")]
    public class CYVEVIASystem : Element
    {
        internal unsafe CYVEVIASystem(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
