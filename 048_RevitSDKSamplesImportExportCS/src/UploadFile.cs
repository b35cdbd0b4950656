/*
 * Holds the upload settings for one local file, combining the server's reply about that file with
 * the values the user picks in the upload form. The constructor reads the reply to decide whether
 * the file is new or already known, and stores its description and id. Combo box changes reach the
 * BIM code fields through updateTag, and bimName joins those codes into the name to upload under.
 * getControls and removeFromUI find this file's row of controls by name suffix in the new-files or
 * existing-files table. The UI methods rely on the constructor having stored the form, which
 * happens only when the reply is non-empty.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Revit.SDK.Samples.ImportExport.CS
{
    class UploadFile
    {
        /// <summary>
        /// Used both to look up the selected project in bimName and to reach the two file tables;
        /// the constructor is the only place that sets it.
        /// </summary>
        DorlefenUploadForm dorlefenUploadForm;
        public string full_path;
        public string file_name;
        /// <summary>
        /// 0 means New and 1 means Existing, matching the declaration order of UploadType, which is
        /// why the code casts between the two.
        /// </summary>
        public int upload_type;
        public string file_id;
        public enum UploadType
        {
            New, Existing
        };

        string bim_originator_code;
        public string Bim_originator_code { get => bim_originator_code; set => bim_originator_code = value; }
        string bim_volume_code;
        public string Bim_volume_code { get => bim_volume_code; set => bim_volume_code = value; }
        string bim_level_code;
        public string Bim_level_code { get => bim_level_code; set => bim_level_code = value; }
        string bim_doctype_code;
        public string Bim_doctype_code { get => bim_doctype_code; set => bim_doctype_code = value; }
        string bim_role_code;
        public string Bim_role_code { get => bim_role_code; set => bim_role_code = value; }
        string bim_file_number;
        /// <summary>
        /// Setting the number also pushes it into the matching text box, so this setter needs
        /// dorlefenUploadForm to be set.
        /// </summary>
        public string Bim_file_number { get => bim_file_number; set { bim_file_number = value; updateTextControl("txtFileNumber", value); } }
        string bim_description;
        public string Bim_description { get => bim_description; set => bim_description = value; }
        int level_of_information;
        public int Level_of_information { get => level_of_information; set => level_of_information = value; }
        int level_of_detail;
        public int Level_of_detail { get => level_of_detail; set => level_of_detail = value; }
        int data_drop;
        public int Data_drop { get => data_drop; set => data_drop = value; }
        string bim_suitability_code;
        public string Bim_suitability_code { get => bim_suitability_code; set => bim_suitability_code = value; }

        public enum CheckinType
        {
            Version, Revision, Replace
        };
        int checkin_type;
        public int Checkin_type { get => checkin_type; set => checkin_type = value; }
        bool keep_checked_out;
        public bool Keep_checked_out { get => keep_checked_out; set => keep_checked_out = value; }
        string change_notes = "";
        public string Change_notes { get => change_notes; set => change_notes = value; }
        /// <summary>
        /// For a BIM project the seven parts are joined with hyphens and the extension of full_path
        /// is appended, e.g. code "P1", codes "ABC", "ZZ", "01", "M3", "A" and number "0001" with
        /// "x.rvt" give "P1-ABC-ZZ-01-M3-A-0001.rvt"; an unset code adds nothing, leaving two
        /// hyphens side by side.
        /// </summary>
        public string bimName()
        {
            var project = dorlefenUploadForm.mainForm.selectedProject();
            // Only an is_bim value equal to the JSON boolean false chooses the plain name; any
            // other value takes the BIM branch.
            if (Equals(project["is_bim"], new JValue(false)))
            {
                return file_name;
            }
            else
            {
                return ((project["bim_project_code"]).ToString() + "-" +
                bim_originator_code + "-" +
                bim_volume_code + "-" +
                bim_level_code + "-" +
                bim_doctype_code + "-" +
                bim_role_code + "-" +
                bim_file_number +
                Path.GetExtension(full_path));
            }
        }

        public string originalName()
        {
            // Name and extension of full_path; it is the suffix that getControls and removeFromUI
            // use to find this file's controls.
            return Path.GetFileName(full_path);
        }
        public UploadFile(string full_path, dynamic dorlefen_info, DorlefenUploadForm dorlefenUploadForm)
        {
            // On an empty response the constructor returns early, leaving dorlefenUploadForm and
            // full_path null, so any later call to bimName, originalName or the UI helpers on this
            // object will fail.
            if (dorlefen_info.Count == 0)
            {
                MessageBox.Show("Error - Internal server error - please try again.");
                return;
            }
            this.dorlefenUploadForm = dorlefenUploadForm;
            this.full_path = full_path;
            file_name = Path.GetFileName(this.full_path);
            // A null "file" token marks a file the server does not know yet (New); any other token
            // marks an existing one.
            upload_type = (dorlefen_info["file"].Type == JTokenType.Null ? 0 : 1);
            // file_name keeps the value set above, so for a non-BIM project bimName() returns the
            // original file name.
            bim_description = dorlefen_info["non_bim_name"];
            // dorlefen_info is dynamic, so converting the token to a string happens at run time.
            file_id = dorlefen_info["file_id"];
        }
        /// <summary>
        /// Copies the selection of the given combo box to this file's combo box of the same prefix,
        /// found by the name "&lt;prefix&gt;_&lt;bim_description&gt;" in NewFilesTable only; e.g.
        /// "cbRole" with description "Wall" looks for "cbRole_Wall". Nothing changes unless exactly
        /// one control matches.
        /// </summary>
        public void updateComboBox(ComboBox comboBox)
        {
            Control[] controls = dorlefenUploadForm.NewFilesTable.Controls.Find(comboBox.Name + "_" + bim_description, true);
            if (controls.Count() == 1)
            {
                ((ComboBox)controls.First()).SelectedItem = comboBox.SelectedItem;
            }
        }
        /// <summary>
        /// Same lookup rule as updateComboBox, but the match is cast to TextBox and gets the new
        /// text.
        /// </summary>
        private void updateTextControl(string textBoxNamePrefix, string new_value)
        {
            Control[] controls = dorlefenUploadForm.NewFilesTable.Controls.Find(textBoxNamePrefix + "_" + bim_description, true);
            if (controls.Count() == 1)
            {
                ((TextBox)controls.First()).Text = new_value;
            }
        }
        /// <summary>
        /// Callers get the controls in a fixed order: eight for a new file, five for an existing
        /// one.
        /// </summary>
        public List<Control> getControls()
        {
            List<Control> list = new List<Control>();
            // Controls here are keyed by the original file name, not by bim_description as in the
            // update helpers, and First() throws if any named control is absent from the table of
            // its upload type.
            switch ((UploadType)upload_type)
            {
                case UploadType.New:
                    list.Add(dorlefenUploadForm.NewFilesTable.Controls.Find("cbOriginator_" + originalName(), true).First());
                    list.Add(dorlefenUploadForm.NewFilesTable.Controls.Find("cbVolume_" + originalName(), true).First());
                    list.Add(dorlefenUploadForm.NewFilesTable.Controls.Find("cbLevel_" + originalName(), true).First());
                    list.Add(dorlefenUploadForm.NewFilesTable.Controls.Find("cbDoctype_" + originalName(), true).First());
                    list.Add(dorlefenUploadForm.NewFilesTable.Controls.Find("cbRole_" + originalName(), true).First());
                    list.Add(dorlefenUploadForm.NewFilesTable.Controls.Find("txtFileNumber_" + originalName(), true).First());
                    list.Add(dorlefenUploadForm.NewFilesTable.Controls.Find("cbSuitability_" + originalName(), true).First());
                    list.Add(dorlefenUploadForm.NewFilesTable.Controls.Find("txtDescription_" + originalName(), true).First());
                    break;
                case UploadType.Existing:
                    list.Add(dorlefenUploadForm.ExistingFilesTable.Controls.Find("lblName_" + originalName(), true).First());
                    list.Add(dorlefenUploadForm.ExistingFilesTable.Controls.Find("cbSuitability_" + originalName(), true).First());
                    list.Add(dorlefenUploadForm.ExistingFilesTable.Controls.Find("cbRevision_" + originalName(), true).First());
                    list.Add(dorlefenUploadForm.ExistingFilesTable.Controls.Find("txtChangeNotes_" + originalName(), true).First());
                    list.Add(dorlefenUploadForm.ExistingFilesTable.Controls.Find("chkKeepCheckedOut_" + originalName(), true).First());
                    break;
            }
            return list;
        }

        /// <summary>
        /// The part of the combo box name before the first underscore picks the field, e.g.
        /// "cbLevel_model.rvt" sets bim_level_code. Any other prefix, such as cbSuitability, is
        /// ignored.
        /// </summary>
        internal void updateTag(ComboBox cb)
        {
            switch (cb.Name.Split('_')[0])
            {
                case "cbOriginator":
                    // SelectedItem is used as dynamic, so the Value member is looked up at run
                    // time on whatever object the combo box holds.
                    bim_originator_code = ((dynamic)cb.SelectedItem).Value;
                    break;
                case "cbVolume":
                    bim_volume_code = ((dynamic)cb.SelectedItem).Value;
                    break;
                case "cbLevel":
                    bim_level_code = ((dynamic)cb.SelectedItem).Value;
                    break;
                case "cbDoctype":
                    bim_doctype_code = ((dynamic)cb.SelectedItem).Value;
                    break;
                case "cbRole":
                    bim_role_code = ((dynamic)cb.SelectedItem).Value;
                    break;
            }
        }

        /// <summary>
        /// Removes this file's row from whichever table matches its upload type and collapses the
        /// row. The suitability combo box serves as the anchor for finding the row, and nothing
        /// happens unless exactly one such box is found.
        /// </summary>
        public void removeFromUI()
        {
            TableLayoutPanel tlp = this.dorlefenUploadForm.NewFilesTable;
            if (this.upload_type == (int)UploadType.Existing)
            {
                tlp = this.dorlefenUploadForm.ExistingFilesTable;
            }
            Control[] controls = tlp.Controls.Find("cbSuitability_" + originalName(), true);
            if (controls.Count() == 1)
            {
                int column = tlp.GetPositionFromControl(controls.First()).Column;
                // The position is read before any control is removed, because a control that has
                // left the table no longer has a position in it.
                int row = tlp.GetPositionFromControl(controls.First()).Row;
                foreach (Control c in this.getControls())
                {
                    tlp.Controls.Remove(c);
                }
                // Setting the row to an absolute height of 0 hides the empty row without
                // renumbering the other rows; RowStyles must have an entry at this index.
                tlp.RowStyles[row].SizeType = SizeType.Absolute;
                tlp.RowStyles[row].Height = 0;
            }
        }
    }
}
