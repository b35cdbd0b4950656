namespace Autodesk.Revit.CYVEVIA
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Electrical system wrapper; all identity comes from the arguments passed to CYVEVIASystem.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("5F9BCF72-B234-40e4-ACDA-84A82CEAE77D")]
    public class ElectricalSystem : CYVEVIASystem
    {
        internal unsafe ElectricalSystem(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
