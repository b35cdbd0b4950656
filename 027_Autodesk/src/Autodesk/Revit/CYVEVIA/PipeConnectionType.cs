/*
 * Pipe connection type symbol exposed to COM through a dual class interface with a fixed Guid.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;
using Autodesk.Revit.Symbols;

namespace Autodesk.Revit.CYVEVIA
{
    using Symbol = global::Autodesk.Revit.Symbols.Symbol;
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("D973FE94-7AF3-4e72-91CE-A89F54F96A5C")]
    public partial class PipeConnectionType : Symbol
    {
        /// <summary>
        /// Internal, so only this assembly constructs it; access and id go to Symbol unchanged.
        /// </summary>
        internal unsafe PipeConnectionType(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
