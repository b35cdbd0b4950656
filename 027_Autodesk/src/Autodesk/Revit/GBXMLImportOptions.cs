/*
 * Declares no members and does not derive from GenericImportOptions.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    [Guid("854C4EC5-351F-4eee-9914-7AB4488DC878")]
    public class GBXMLImportOptions
    {
    }
}
