/*
 * Base for hosted sweep types such as FasciaType, GutterType and SlabEdgeType, giving them a
 * checked view of the native element as SweepHostAttr.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;

namespace Autodesk.Revit.Symbols
{
    using HostObjAttributes = global::Autodesk.Revit.DB.HostObjAttributes;
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("190C820A-2736-402e-9608-BE6CC577BB0E")]
    public partial class HostedSweepType : HostObjAttributes 
    {
        internal unsafe HostedSweepType(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
        
        internal unsafe SweepHostAttr* getSweepHostAttr() 
        {
            AObject *element = (AObject*)getElement();
            // Null when the element is absent or not a SweepHostAttr, so callers must check before
            // use.
            global::SweepHostAttr* sweepHostAttr = ((element != null) && (element->isKindOf(SweepHostAttr.GetClassRTTI()) != 0))
                ? ((global::SweepHostAttr*)element) : null;
            return sweepHostAttr;
        }
    }
}
