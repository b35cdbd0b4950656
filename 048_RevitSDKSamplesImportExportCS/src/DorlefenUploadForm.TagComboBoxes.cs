/*
 * Fills tag combo boxes from the selected project's JSON and wires their selection changes to the
 * upload files. Each tag object's properties become combo box items, with the property name as the
 * code and its value as the display text. A per-file box reports its own selection to that file
 * through updateTag. A set-all box instead writes its selected code into the matching field of
 * every file in upload_files, then refreshes each file's own box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Newtonsoft;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using RestSharp;

namespace Revit.SDK.Samples.ImportExport.CS
{
    public partial class DorlefenUploadForm : Form
    {
        private void populateTagComboBox(ComboBox cb, String tag_key, UploadFile uploadFile)
        {
            JObject projectDetails = mainForm.selectedProject();
            // Only an object-valued tag entry is read; any other token type leaves the box empty
            // and attaches no handler.
            if (projectDetails[tag_key].Type == JTokenType.Object)
            {
                foreach (JProperty tag in (IEnumerable<JToken>)projectDetails[tag_key])
                {
                    String name = tag.Name;
                    var value = tag.Value;
                   
                        // Items are anonymous objects, so JSON {"AB": "Alpha"} adds one item
                        // showing "Alpha" whose Value "AB" is the code read back later.
                        cb.Items.Add(new { Text = value, Value = name });
                    
                }

                // The lambda captures this uploadFile, so each box updates only its own file.
                cb.SelectedIndexChanged += (objSender, eventArgs) =>
                {
                    uploadFile.updateTag(cb);              
                };
            }
        }

        private void populateSetAllTagComboBox(ComboBox cb, String tag_key)
        {
            JObject projectDetails = mainForm.selectedProject();
            if (projectDetails[tag_key].Type == JTokenType.Object)
            {
                foreach (JProperty tag in (IEnumerable<JToken>)projectDetails[tag_key])
                {
                    String name = tag.Name;
                    var value = tag.Value;
                    cb.Items.Add(new { Text = value, Value = name });
                }

                cb.SelectedIndexChanged += (objSender, eventArgs) =>
                {
                    ComboBox setAllCombobox = (ComboBox)objSender;
                    // This guard is needed because setAllTags reads properties of SelectedItem.
                    if (setAllCombobox.SelectedItem != null)
                    {
                        setAllTags(setAllCombobox);
                    }
                };
            }
        }

        private void setAllTags(ComboBox comboBox)
        {
            foreach (var uploadFile in upload_files)
            {
                
                // The combo box's Name picks the field; an unmatched name sets no field, yet
                // updateComboBox still runs below.
                switch (comboBox.Name)
                {
                    case "cbOriginator" :
                        // The item's type is anonymous, so Value is reached through dynamic rather
                        // than a named type.
                        uploadFile.Bim_originator_code = ((dynamic)comboBox.SelectedItem).Value;
                        break;
                    case "cbVolume" :
                        uploadFile.Bim_volume_code = ((dynamic)comboBox.SelectedItem).Value;
                        break;
                    case "cbLevel" :
                        uploadFile.Bim_level_code = ((dynamic)comboBox.SelectedItem).Value;
                        break;
                    case "cbDoctype" :
                        uploadFile.Bim_doctype_code = ((dynamic)comboBox.SelectedItem).Value;
                        break;
                    case "cbRole" :
                        uploadFile.Bim_role_code = ((dynamic)comboBox.SelectedItem).Value;
                        break;
                }
               // Each file's own combo box is updated so it shows the code just copied into it.
               uploadFile.updateComboBox(comboBox);
            }

        }
        #region Show Container Dropdown List
        private void containerComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            var containerSelectedItem = (JObject)containerComboBox.SelectedItem;
        }
        #endregion
    }
}
