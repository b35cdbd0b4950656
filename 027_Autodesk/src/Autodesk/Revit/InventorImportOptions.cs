/*
 * Declares no members and inherits directly from object.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Elements;
using Autodesk.Revit.Geometry;
using Autodesk.Revit.Enums;

namespace Autodesk.Revit
{
    [Guid("38EB30DF-137E-4530-850A-ACFD80AECABE")]
    public class InventorImportOptions
    {
    }
}
