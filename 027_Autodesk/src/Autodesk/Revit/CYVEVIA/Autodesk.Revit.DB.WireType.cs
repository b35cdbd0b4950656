/*
 * Symbol subclass for a wire type, with a nested NeutralMode enum whose values are set explicitly.
 */
namespace Autodesk.Revit.CYVEVIA
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Symbol = global::Autodesk.Revit.Symbols.Symbol;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("3313674E-6902-4b49-9E7C-8BD1549D9FE5")]
    public class WireType : Symbol
    {
        internal unsafe WireType(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }

        /// <summary>
        /// The explicit values, HotConductorSize 0 and UnbalancedCurrent 1, keep each member's
        /// number fixed whatever the declaration order.
        /// </summary>
        [Guid("C22E887D-52E8-46f2-A301-1DB16C28A762")]
        public enum NeutralMode
        {
            UnbalancedCurrent = 1,
            HotConductorSize = 0
        }
    }
}
