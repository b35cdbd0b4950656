/*
 * Curtain system type built on HostObjAttributes and exposed to COM; its sole member forwards
 * document access and id to the base.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;

namespace Autodesk.Revit.Symbols
{
    using HostObjAttributes = global::Autodesk.Revit.DB.HostObjAttributes;
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("62C719D0-0675-43ca-9B9A-10BF87F569DE")]
    public class CurtainSystemType : HostObjAttributes 
    {
        internal unsafe CurtainSystemType(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }   
}
