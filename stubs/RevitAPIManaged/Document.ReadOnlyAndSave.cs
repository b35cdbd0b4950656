// Stands in for the CAD host's document members (Autodesk.Revit.DB.Document) that the point-cloud
// add-in calls: whether it is read-only is kept as the host set it; loading a family file and saving
// are the host's native core's.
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
