// Stands in for the native half of the old-API material classes: the native material element that
// their properties read and write through Module1.
using System;

namespace Autodesk.Revit.Elements
{
    partial class MaterialConcrete { internal unsafe global::MaterialElem* getMaterial() => throw new NotSupportedException(); }
    partial class MaterialGeneric { internal unsafe global::MaterialElem* getMaterial() => throw new NotSupportedException(); }
    partial class MaterialSteel { internal unsafe global::MaterialElem* getMaterial() => throw new NotSupportedException(); }
}
