// Stands in for the CAD host's document members (Autodesk.Revit.DB.Document) that the API's own
// element wrappers and the cable-tray suite call. The native document is the host's, absent here.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class Document
    {
        /// <summary> True while a transaction of this document is open. </summary>
        public bool IsModifiable { get; internal set; }

        /// <summary> The stand-in's elements hold what is set on them at once: there is nothing to regenerate. </summary>
        public void Regenerate()
        {
        }

        public void PostFailure(FailureMessage failure) => throw new NotSupportedException("Failures are posted to the host's native document.");

        public bool LoadFamily(string filename) => throw new NotSupportedException("Families are loaded by the host's native document.");

        public Family LoadFamily(Document doc, IFamilyLoadOptions familyLoadOptions) => throw new NotSupportedException("Families are loaded by the host's native document.");

        public bool LoadFamily(string filename, IFamilyLoadOptions options, out Family family) => throw new NotSupportedException("Families are loaded by the host's native document.");
    }
}
