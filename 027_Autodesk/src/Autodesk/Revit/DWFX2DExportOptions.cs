/*
 * Adds nothing to DWF2DExportOptions; it inherits every setting as a distinct type.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    [Guid("53B6AF1B-0354-4bf3-82CE-4D24C0710CCC")]
    public class DWFX2DExportOptions : DWF2DExportOptions
    {
    }
}
