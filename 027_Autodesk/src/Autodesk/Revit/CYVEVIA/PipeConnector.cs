/*
 * Pipe connector element implementing IConnector, exposed to COM through a dual class interface
 * with a fixed Guid.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;
using Autodesk.Revit.Geometry;
namespace Autodesk.Revit.CYVEVIA
{
    using Element = global::Autodesk.Revit.DB.Element;
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("B26D825A-3E98-4082-91E3-58FB5FC0FB36")]
    public partial class PipeConnector : Element, global::Autodesk.Revit.CYVEVIA.IConnector
    {
        /// <summary>
        /// Internal, so only this assembly constructs it; access and id pass to Element unchanged.
        /// </summary>
        internal unsafe PipeConnector(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
