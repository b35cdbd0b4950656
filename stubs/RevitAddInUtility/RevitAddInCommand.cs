// Stands in for the CAD host's add-in utility library (RevitAddInUtility.dll): one external command entry
// of an .addin manifest.
using System;

namespace Autodesk.RevitAddIns {
    public class RevitAddInCommand {
        public RevitAddInCommand(string assembly, Guid addInId, string fullClassName, string vendorId) {
            Assembly = assembly;
            AddInId = addInId;
            FullClassName = fullClassName;
            VendorId = vendorId;
        }

        public string Assembly { get; }
        public Guid AddInId { get; }
        public string FullClassName { get; }
        public string VendorId { get; }
        public string Text { get; set; }
        public string Description { get; set; }
        public VisibilityMode VisibilityMode { get; set; }
    }
}
