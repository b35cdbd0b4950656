/*
 * Symbol subclass for a distribution system type. The constructor passes the document access
 * pointer and element id straight to Symbol and adds no state.
 */
namespace Autodesk.Revit.CYVEVIA
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Symbol = global::Autodesk.Revit.Symbols.Symbol;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("FE87C57E-11CC-4bbb-B90F-FCCDB911D6EA")]
    public class DistributionSysType : Symbol
    {
        internal unsafe DistributionSysType(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
