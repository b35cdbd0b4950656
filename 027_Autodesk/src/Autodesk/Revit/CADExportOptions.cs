/*
 * Empty abstract root of the CAD export option classes, so only its subclasses can be created.
 */
using System.Runtime.InteropServices;
using Autodesk.Revit.Enums;

namespace Autodesk.Revit
{
    [Guid("CFB3A194-9B5F-449f-8032-B5FF366F01E4")]
    public abstract class CADExportOptions
    {
        protected CADExportOptions()
        {
        }
    }
}
