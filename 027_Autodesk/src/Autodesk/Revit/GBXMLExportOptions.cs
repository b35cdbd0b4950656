/*
 * Empty option class that declares no settings of its own.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    [Guid("C2068451-781B-4c86-B123-49E6D1AACDC1")]
    public class GBXMLExportOptions
    {
    }
}
