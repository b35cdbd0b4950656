/*
 * Builds one row of the new-files table for a file queued for upload. The row holds five tag combo
 * boxes filled by populateTagComboBox, a file-number box, a suitability picker and a description
 * box, placed in columns 0 to 7 of the newest row. Event handlers copy the file number,
 * suitability and description into the UploadFile as they change. When the file info marks the
 * name as BIM-named with its first five tags valid, the row is preselected from the parsed tags.
 * Suitability is then defaulted from the selected project's client-group flag.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace Revit.SDK.Samples.ImportExport.CS
{
public partial class DorlefenUploadForm : Form
{
    void addNewFileForUpload(dynamic file_info, UploadFile uploadFile)
    {
      new_files.Add(uploadFile);
      // The row count grows before any control is added, so RowCount - 1 addresses this new row
      // for every Controls.Add call below.
      tableNewFiles.RowCount++;
      tableNewFiles.RowStyles.Add(new RowStyle(SizeType.AutoSize));

      // Each control name ends with the file's original name, which keeps the names of one row
      // apart from those of another file's row.
      ComboBox cbOriginator = new ComboBox()
      {
         Name = "cbOriginator_" + uploadFile.originalName(),
         Text = "Choose...",
         DisplayMember = "Text",
         ValueMember = "Value",
      };

      populateTagComboBox(cbOriginator, "bim_originators", uploadFile);
      tableNewFiles.Controls.Add(cbOriginator, 0, tableNewFiles.RowCount - 1);

      ComboBox cbVolume = new ComboBox()
      {
        Name = "cbVolume_" + uploadFile.originalName(),
        Text = "Choose...",
        DisplayMember = "Text",
        ValueMember = "Value",
      };
      
      populateTagComboBox(cbVolume, "bim_volumes", uploadFile);
      tableNewFiles.Controls.Add(cbVolume, 1, tableNewFiles.RowCount - 1);

      ComboBox cbLevel = new ComboBox()
      {
        Name = "cbLevel_" + uploadFile.originalName(),
        Text = "Choose...",
        DisplayMember = "Text",
        ValueMember = "Value",
      };
      
      populateTagComboBox(cbLevel, "bim_levels", uploadFile);
      tableNewFiles.Controls.Add(cbLevel, 2, tableNewFiles.RowCount - 1);

      ComboBox cbDoctype = new ComboBox()
      {
        Name = "cbDoctype_" + uploadFile.originalName(),
        Text = "Choose...",
        DisplayMember = "Text",
        ValueMember = "Value",
      };
      
      populateTagComboBox(cbDoctype, "bim_doctypes", uploadFile);
      tableNewFiles.Controls.Add(cbDoctype, 3, tableNewFiles.RowCount - 1);
      
      ComboBox cbRole = new ComboBox()
      {
        Name = "cbRole_" + uploadFile.originalName(),
        Text = "Choose...",
        DisplayMember = "Text",
        ValueMember = "Value",
      };
      
      populateTagComboBox(cbRole, "bim_roles", uploadFile);
      tableNewFiles.Controls.Add(cbRole, 4, tableNewFiles.RowCount - 1);
      
      string file_number = "";

      // Only a file whose bim_named flag is true gets its file number prefilled from the parsed
      // tags; otherwise the box starts empty.
      if(JValue.Equals(file_info["bim_named"], true))
      {
        file_number = file_info["tags"]["bim_file_number"];
      }

      TextBox txtFileNumber = new TextBox()
      {
        Name = "txtFileNumber_" + uploadFile.originalName(),
        Text = file_number,
      };
      
      // The handler is attached after the initial Text is set, so it only reacts to later edits.
      txtFileNumber.TextChanged += delegate(object objSender, EventArgs eventArgs)
      {
        uploadFile.Bim_file_number = txtFileNumber.Text;
      };

      tableNewFiles.Controls.Add(txtFileNumber, 5, tableNewFiles.RowCount - 1);
      // Because the initializer's text does not pass through the handler, the starting value is
      // copied into the upload object here.
      uploadFile.Bim_file_number = txtFileNumber.Text;
      
      ComboBox cbSuitability = new ComboBox()
      {
        Name = "cbSuitability_" + uploadFile.originalName(),
        Text = "Choose...",
      };

      // The suitability items are plain strings, so SelectedItem.ToString() in the handler yields
      // the code itself.
      cbSuitability.Items.Add("S0");
      cbSuitability.Items.Add("S1");
      cbSuitability.Items.Add("S2");
      cbSuitability.Items.Add("S3");
      cbSuitability.Items.Add("S4");
      cbSuitability.Items.Add("S5");
      cbSuitability.Items.Add("S6");
      cbSuitability.Items.Add("S7");
      
      // This handler is attached before the default selection at the end of the method, so that
      // selection also stores its code in uploadFile.
      cbSuitability.SelectedIndexChanged += delegate(object objSender, EventArgs eventArgs)
      {
        uploadFile.Bim_suitability_code = cbSuitability.SelectedItem.ToString();
      };
      
      tableNewFiles.Controls.Add(cbSuitability, 6, tableNewFiles.RowCount - 1);
      
      TextBox txtDescription = new TextBox()
      {
        Name = "txtDescription_" + uploadFile.originalName(),
        Text = file_info["non_bim_name"],
      };
      
      txtDescription.TextChanged += delegate(object objSender, EventArgs eventArgs)
      {
        uploadFile.Bim_description = txtDescription.Text;
      };

      tableNewFiles.Controls.Add(txtDescription, 7, tableNewFiles.RowCount - 1);

      // The text boxes' handlers are already attached, so changing their Text here also updates
      // Bim_file_number and Bim_description.
      if(file_info["bim_named"].Value == true && file_info["first_five_tags_valid"].Value == true)
      {
          // Preselect the right combo box entry for originator.
          mainForm.SelectItemByValue(cbOriginator, file_info["tags"]["bim_originator_code"].ToString());
          
          // Preselect the right combo box entry for volume.
          mainForm.SelectItemByValue(cbVolume, file_info["tags"]["bim_zone_code"].ToString());
          
          // Preselect the right combo box entry for level.
          mainForm.SelectItemByValue(cbLevel, file_info["tags"]["bim_level_code"].ToString());
          
          // Preselect the right combo box entry for doctype.
          mainForm.SelectItemByValue(cbDoctype, file_info["tags"]["bim_doctype_code"].ToString());
          
          // Preselect the right combo box entry for role.
          mainForm.SelectItemByValue(cbRole, file_info["tags"]["bim_role_code"].ToString());
          
          txtFileNumber.Text = file_info["tags"]["bim_file_number"].ToString();
          txtDescription.Text = file_info["non_bim_name"].ToString();
      }
      
      // Users in the project's client group default to S3 and everyone else to S0; either
      // assignment fires the suitability handler above.
      if(mainForm.selectedProject()["user_in_client_group"].Value<bool>() == true)
      {
        cbSuitability.SelectedIndex = cbSuitability.FindStringExact("S3");
      }
      else {
        cbSuitability.SelectedIndex = cbSuitability.FindStringExact("S0");
      }
    }
}
}
