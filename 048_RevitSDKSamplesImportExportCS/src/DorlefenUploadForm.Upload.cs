/*
 * Uploads every queued file to the selected project's file vault, one multipart POST per file,
 * sending shared metadata plus fields chosen by upload type. Each JSON reply decides whether the
 * file succeeded. A successful file is dropped from the UI and from upload_files at once, and
 * Uploaded_files is incremented. After the loop, that counter is compared with the count taken at
 * the start. Only if every file succeeded are the lists cleared and the user offered the choice to
 * close the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Revit.SDK.Samples.ImportExport.CS.Properties;

using RestSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace Revit.SDK.Samples.ImportExport.CS
{
    public partial class DorlefenUploadForm : Form
    {
        private void btnUpload_Click(object sender, EventArgs e)
        {
            Uploaded_files = 0;
            // The count is taken before the loop because successful files are removed from
            // upload_files during it; the final comparison depends on this starting value.
            Uploading_files = upload_files.Count();   

            JObject project = mainForm.selectedProject();
            JObject container = (JObject)containerComboBox.SelectedItem;
            // This check runs before In_progress is set, so returning here leaves that flag
            // unchanged.
            if (container == null)
            {
                MessageBox.Show("Please select a folder before uploading files!");
                return;
            }

            In_progress = true;

            // Iterating over a ToList copy lets upload_files.Remove run inside the loop without
            // breaking the enumeration.
            foreach (UploadFile upload_file in upload_files.ToList())
            {
                RestRequest req = new RestRequest("project/" + project["project_id"] + "/file-vault");
                req.Method = Method.POST;
                req.AddParameter("access_token", Settings.Default.AuthToken);
                req.AddParameter("upload_type", upload_file.upload_type);
                req.AddParameter("file_id", upload_file.file_id);
                req.AddParameter("level_of_information", upload_file.Level_of_information);
                req.AddParameter("level_of_detail", upload_file.Level_of_detail);
                req.AddParameter("data_drop", upload_file.Data_drop);
                req.AddParameter("bim_status_code", upload_file.Bim_suitability_code);

                // New files need a target folder, a name and a description, while existing files
                // need check-in fields instead. Any other upload_type sends only the shared
                // parameters.
                switch (upload_file.upload_type)
                {
                    case (int)UploadFile.UploadType.New:
                        req.AddParameter("folder_id", container["folder_id"]);
                        req.AddParameter("file_name", upload_file.bimName());
                        req.AddParameter("bim_description", upload_file.Bim_description);
                        break;
                    case (int)UploadFile.UploadType.Existing:
                        req.AddParameter("checkin_type", upload_file.Checkin_type);
                        req.AddParameter("bim_status_code", upload_file.Bim_suitability_code);
                        req.AddParameter("keep_checked_out", upload_file.Keep_checked_out);
                        req.AddParameter("change_notes", upload_file.Change_notes);
                        break;
                }

                FileStream fs = new FileStream(upload_file.full_path, FileMode.Open, FileAccess.Read);
                FileInfo fi = new FileInfo(upload_file.full_path);
                // The Writer callback copies the file into the request body when the request is
                // sent, then disposes the stream. ContentLength is read from the stream before
                // that happens.
                req.Files.Add(new FileParameter
                {
                    Name = "file",
                    Writer = s =>
                    {
                        fs.CopyTo(s);
                        fs.Dispose();
                    },
                    FileName = Path.GetFileName(fi.FullName),
                    ContentType = null,
                    ContentLength = fs.Length
                });

                req.AlwaysMultipartFormData = true;
                
                // A null response body becomes an empty string, which deserializes to null and is
                // replaced by an empty JObject, so the later member checks see null.
                dynamic res = JsonConvert.DeserializeObject(api.Execute(req).Content ?? "") ?? new JObject();
                // A reply counts as success only when success exists and its value converts to
                // exactly "true". Anything else, including an empty reply, is handled as a
                // failure.
                if ((res.success == null) || (Convert.ToString(res.success.Value) != "true"))
                {
                    // A single message is shown on its own. A messages collection takes the other
                    // branch.
                    if ((res.message != null) && (res.messages == null))
                    {
                        MessageBox.Show("Upload failed: " + res.message);
                    } else
                    {
                        if (res.messages != null)
                        {
                            string text = "Upload Failed: ";
                            // Only the first entry of each messages value is shown, and empty ones
                            // are skipped. For example, {"messages":{"file":["Too large"]}}
                            // produces "Upload Failed: " followed by a line reading " - Too
                            // large".
                            foreach (var second_res in res.messages)
                            {
                                var message = second_res.Value[0].ToString();
                                if (!string.IsNullOrEmpty(message))
                                {
                                    text += "\n - " + message;
                                }
                            }
                            MessageBox.Show(text);
                        }
                    }                    
                } else
                {
                    ++Uploaded_files;
                    // Successful files leave the UI and the list at once, so after partial
                    // failure only the failed files remain for the next attempt.
                    upload_file.removeFromUI();
                    upload_files.Remove(upload_file);
                    updateTabLabels();
                }
                fs.Close();
            }

            // After any failure the counts differ, so the failed files stay queued and the
            // counters keep their values until the next click resets them.
            if (Uploaded_files == Uploading_files)
            {
                MessageBox.Show("All files were successfully uploaded to Dorlefen.");
                upload_files.Clear();
                new_files.Clear();
                existing_files.Clear();

                Uploading_files = 0;
                Uploaded_files = 0;
                updateTabLabels();

                // Only Yes closes the form; No and Cancel leave it open.
                if (MessageBox.Show("Are you finished uploading files?", "Finish and return to Revit?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    Close();
                }
            };
            // Cleared whatever the outcome, once the loop has finished.
            In_progress = false;
        }
    }
}
