// Stands in for the native half of the materials: the native material element that the old-API
// material classes' properties read and write through Module1.
using System;

namespace Autodesk.Revit.DB
{
    partial class Material { internal unsafe global::MaterialElem* getMaterial() => throw new NotSupportedException(); }
}
