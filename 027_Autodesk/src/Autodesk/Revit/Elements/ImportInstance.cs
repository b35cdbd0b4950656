/*
 * Imported instance element exposed to COM through a dual class interface with a fixed Guid.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;

namespace Autodesk.Revit.Elements
{
    using Element = global::Autodesk.Revit.DB.Element;
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("0E28DF87-BBB1-40b7-9B8B-93F9D054BC9A")]
    public partial class ImportInstance : Element
    {
        /// <summary>
        /// Internal, so only this assembly constructs it; access and id pass to Element unchanged.
        /// </summary>
        internal unsafe ImportInstance(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
