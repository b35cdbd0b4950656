/*
 * Symbol subclass for path reinforcement types. Construction only forwards the document access
 * pointer and element id.
 */
namespace Autodesk.Revit.Symbols
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("C3D00F02-5FAE-4a42-ACD4-8459FDF79AA4")]
    public class PathReinforcementType : Symbol
    {
        internal unsafe PathReinforcementType(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
