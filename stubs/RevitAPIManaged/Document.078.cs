// Stands in for the CAD host's document members (Autodesk.Revit.DB.Document) that the point-cloud
// add-in calls; the document's elements live in the host's native core, absent here.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class Document
    {
        public bool IsReadOnly { get; internal set; }

        public bool LoadFamily(string filename, out Family family) => throw new NotSupportedException();

        public void Save() => throw new NotSupportedException();
    }
}
