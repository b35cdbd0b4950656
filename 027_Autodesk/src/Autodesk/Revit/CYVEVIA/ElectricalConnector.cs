/*
 * Electrical connector element implementing IConnector, exposed to COM through a dual class
 * interface with a fixed Guid.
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
    [Guid("F15E9269-0D36-419b-9540-C11BC6C0EA67")]
    public partial class ElectricalConnector : Element, global::Autodesk.Revit.CYVEVIA.IConnector
    {
        /// <summary>
        /// Internal, so only this assembly can construct it; access and id pass to Element
        /// unchanged.
        /// </summary>
        internal unsafe ElectricalConnector(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
