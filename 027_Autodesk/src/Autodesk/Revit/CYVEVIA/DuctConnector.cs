/*
 * Duct connector element implementing IConnector, exposed to COM through a dual class interface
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
    [Guid("15CEDFD7-D937-4d8f-BF47-F534FB56D650")]
    public partial class DuctConnector : Element, global::Autodesk.Revit.CYVEVIA.IConnector
    {
        /// <summary>
        /// Internal, so only this assembly constructs it; access and id pass to Element unchanged.
        /// </summary>
        internal unsafe DuctConnector(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
