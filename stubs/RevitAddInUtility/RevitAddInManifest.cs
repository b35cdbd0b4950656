// Stands in for the CAD host's add-in utility library (RevitAddInUtility.dll): an .addin manifest that
// SaveAs writes as XML:
//   <RevitAddIns>
//     <AddIn Type="Command">
//       <Assembly/> <ClientId/> <FullClassName/> <Text/> <Description/> <VendorId/> <VisibilityMode/>*
//     </AddIn>
//   </RevitAddIns>
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Autodesk.RevitAddIns {
    public class RevitAddInManifest {
        public List<RevitAddInCommand> AddInCommands { get; } = new List<RevitAddInCommand>();

        public void SaveAs(string fileName) {
            XElement root = new XElement("RevitAddIns");
            foreach (RevitAddInCommand command in AddInCommands) {
                XElement addIn = new XElement("AddIn", new XAttribute("Type", "Command"),
                    new XElement("Assembly", command.Assembly),
                    new XElement("ClientId", command.AddInId.ToString()),
                    new XElement("FullClassName", command.FullClassName));
                if (command.Text != null)
                    addIn.Add(new XElement("Text", command.Text));
                if (command.Description != null)
                    addIn.Add(new XElement("Description", command.Description));
                addIn.Add(new XElement("VendorId", command.VendorId));
                // One element per set flag, none for AlwaysVisible.
                foreach (VisibilityMode flag in Enum.GetValues(typeof(VisibilityMode)).Cast<VisibilityMode>()) {
                    if (flag != VisibilityMode.AlwaysVisible && command.VisibilityMode.HasFlag(flag))
                        addIn.Add(new XElement("VisibilityMode", flag.ToString()));
                }
                root.Add(addIn);
            }
            new XDocument(new XDeclaration("1.0", "utf-8", null), root).Save(fileName);
        }
    }
}
