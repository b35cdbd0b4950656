using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;
using Autodesk.Revit.Geometry;
namespace Autodesk.Revit.CYVEVIA
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("B26D825A-3E98-4082-91E3-58FB5FC0FB36")]
    public class PipeConnector : Element, Autodesk.Revit.Geometry.IConnector
    {
        /// <summary>
        /// Pipe connector element; the IConnector members come from Element or partial parts.
        /// </summary>
        internal unsafe PipeConnector(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
