/*
 * Builds one row of the existing-files table for a file already on the server: a label, a
 * suitability choice, a revision choice, a change-notes box and a keep-checked-out box. The given
 * UploadFile is appended to existing_files, and each control's change handler writes its value
 * straight into that same object. Controls are named with the file's original name as a suffix.
 * The three revision texts are built from the prefix, revision and version fields under
 * file_info["file"].
 */
#region Namespaces

using System;
using System.Windows.Forms;

using Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.ApplicationServices;
using DB = Autodesk.Revit.DB;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using RestSharp;


#endregion // Namespaces

namespace Revit.SDK.Samples.ImportExport.CS
{
    #region Class DorlefenUploadFormClass

    public partial class DorlefenUploadForm: System.Windows.Forms.Form
    {
        private void addExistingFileForUpload(dynamic file_info, UploadFile uploadFile)
        {
          existing_files.Add(uploadFile);
          // The table grows by one row first, so every control below goes to RowCount - 1, the new
          // last row, in columns 0 to 4.
          tableExistingFiles.RowCount = tableExistingFiles.RowCount + 1;
          tableExistingFiles.RowStyles.Add(new RowStyle(SizeType.AutoSize));
          System.Windows.Forms.Label lblName1 = new System.Windows.Forms.Label
          {
            Name = "lblName_" + uploadFile.originalName(),
            Text = file_info["identifier"] + " / " + file_info["non_bim_name"]
          };
          tableExistingFiles.Controls.Add(lblName1, 0, tableExistingFiles.RowCount - 1);
          System.Windows.Forms.ComboBox cbSuitability = new System.Windows.Forms.ComboBox
          {
            Name = "cbSuitability_" + uploadFile.originalName(),
            Text = "Choose..."
          };
          cbSuitability.Items.Add("S0");
          cbSuitability.Items.Add("S1");
          cbSuitability.Items.Add("S2");
          cbSuitability.Items.Add("S3");
          cbSuitability.Items.Add("S4");
          cbSuitability.Items.Add("S5");
          cbSuitability.Items.Add("S6");
          cbSuitability.Items.Add("S7");
          // Each new pick overwrites Bim_suitability_code with the chosen text, such as "S3";
          // until a pick is made, the UploadFile keeps whatever value it already held.
          cbSuitability.SelectedIndexChanged += (object objSender, EventArgs eventArgs) => { uploadFile.Bim_suitability_code = cbSuitability.SelectedItem.ToString(); };
          tableExistingFiles.Controls.Add(cbSuitability, 1, tableExistingFiles.RowCount - 1);
          // Example: prefix "P", revision 2 and version 3 give last "P2.3", next "P2.4" and
          // revised "P3.0".
          string lastRevision = file_info["file"]["bim_revision_prefix"] + file_info["file"]["file_revision"] + "." + file_info["file"]["file_version"];
            string nextRevision = "";
            // The next version only raises the version number and keeps the revision.
            nextRevision = (file_info["file"]["bim_revision_prefix"] + file_info["file"]["file_revision"] + "." + ((int) file_info["file"]["file_version"] + 1));
            // A revise raises the revision and resets the version to 0.
            string revisedVersion = file_info["file"]["bim_revision_prefix"] + ((int) file_info["file"]["file_revision"] + 1) + ".0";
          // Items are anonymous objects, and DisplayMember "Text" makes the list show their Text
          // property.
          dynamic newVersionItem = new { Text = "Version " + nextRevision, Value = 0 };
          // Setting SelectedItem here, before newVersionItem is added to Items, selects nothing, so
          // Checkin_type is only set once the user picks an entry.
          System.Windows.Forms.ComboBox cbRevision = new System.Windows.Forms.ComboBox
          {
            Name = "cbRevision_" + uploadFile.originalName(),
            SelectedItem = newVersionItem,
            DisplayMember = "Text",
            ValueMember = "Value"
          };
          cbRevision.Items.Add(newVersionItem);
          cbRevision.Items.Add(new { Text = "Revise " + revisedVersion, Value = 1 });
          cbRevision.Items.Add(new { Text = "Replace " + lastRevision, Value = 2 });

          // Value 0 means new version, 1 means revise and 2 means replace. It is read through
          // dynamic because the anonymous item type cannot be named.
          cbRevision.SelectedIndexChanged += (object objSender, EventArgs eventArgs) => { uploadFile.Checkin_type = ((dynamic)cbRevision.SelectedItem).Value; };
          tableExistingFiles.Controls.Add(cbRevision, 2, tableExistingFiles.RowCount - 1);
          System.Windows.Forms.TextBox txtChangeNotes = new System.Windows.Forms.TextBox
          {
            Name = "txtChangeNotes_" + uploadFile.originalName(),
            Text = ""
          };
          // Change_notes is updated on every edit, so it always matches the box.
          txtChangeNotes.TextChanged += (object objSender, EventArgs eventArgs) => { uploadFile.Change_notes = txtChangeNotes.Text; };
          tableExistingFiles.Controls.Add(txtChangeNotes, 3, tableExistingFiles.RowCount - 1);
          System.Windows.Forms.CheckBox chkKeepCheckedOut = new System.Windows.Forms.CheckBox
          {
            Name = "chkKeepCheckedOut_" + uploadFile.originalName(),
            Text = ""
          };
          // Keep_checked_out follows the check box each time it is toggled.
          chkKeepCheckedOut.CheckedChanged += (object objSender, EventArgs eventArgs) => { uploadFile.Keep_checked_out = chkKeepCheckedOut.Checked; };
          tableExistingFiles.Controls.Add(chkKeepCheckedOut, 4, tableExistingFiles.RowCount - 1);


        }
    }
  
    #endregion // Class DorlefenUploadFormClass
}
