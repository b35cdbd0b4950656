/*
 * Calls the file-vault endpoints of the project selected on the main form, sending the saved auth
 * token as access_token on each request, and fills the folder combo box. Filling the box clears
 * it, keeps the raw folder tree, then walks it depth-first, adding only folders the user may write
 * to. A folder without write permission is skipped together with all of its subfolders.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;

using RestSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Revit.SDK.Samples.ImportExport.CS
{
    public partial class DorlefenUploadForm : Form
    {
        /// <summary>
        /// 指定された数のBIMファイル番号を生成
        /// </summary>
        private List<int> generateBIMFileNumbers(int limit)
        {
            // Returned unchanged, so empty, when the response has no bim_file_numbers entry.
            List<int> numbers = new List<int>();
            var project = mainForm.selectedProject();
            var request = new RestRequest("project/" + project["project_id"] + "/file-vault/generate-bim-file-numbers/" + limit, Method.GET);
            request.AddParameter("access_token", Revit.SDK.Samples.ImportExport.CS.Properties.Settings.Default.AuthToken);
            IRestResponse response = api.Execute(request);
            var content = getResponseContent(response);
            if (content.ContainsKey("bim_file_numbers"))
            {
                object value = null;
                if (content.TryGetValue("bim_file_numbers", out value))
                {
                    // The entry is expected to be a JSON array of integers.
                    return ((JArray)value).ToObject<List<int>>();
                }
            }
            return numbers;
        }

        private void populateFoldersComboBox()
        {
            if (containerComboBox.Items != null)
            {
                containerComboBox.Items.Clear();
            }

            var project = mainForm.selectedProject();
            // Holds the ids of the folders the user may write to, compared below by their string
            // form.
            var writable_folders = (JArray)project["user_folder_write_permissions"];
            if (project["folders_recursive"] == null) { return; }

            var folders = project["folders_recursive"];
            // A JSON null value is a token, not a C# null, so it is checked separately.
            if (folders == null || folders.Type == JTokenType.Null) { return; }

            // Keeps the nested tree; the combo box gets only a flattened copy.
            current_folders = (JArray)folders;
            containerComboBox.DisplayMember = "folder_name";
            containerComboBox.ValueMember = "folder_id";

            processChildFoldersRecursive("", (JArray)folders, writable_folders);
        }

        private void processChildFoldersRecursive(string indent_prefix, JArray folder_list, JArray writable_folders)
        {
            if (folder_list == null || folder_list.Count == 0)
            {
                return;
            }

            foreach (dynamic folder in folder_list)
            {
                // Ids are compared as strings, so a numeric id matches the same id stored as a
                // string.
                var has_permission = writable_folders.FirstOrDefault(j => j.ToString().Equals(folder["folder_id"].ToString()));

                if (has_permission != null && has_permission.Type != JTokenType.Null)
                {
                    string depth_indent_prefix = indent_prefix + "-";
                    // The folder is cloned so that renaming it leaves the project's folder data
                    // untouched.
                    JObject child_folder = (JObject)folder.DeepClone();
                    // Each level adds one dash, so a top folder "Plans" shows as "- Plans" and its
                    // child "Details" as "-- Details".
                    child_folder["folder_name"] = depth_indent_prefix + " " + folder["folder_name"];
                    
                    containerComboBox.Items.Add(child_folder);
                    // A missing or empty child list ends this branch at the check at the top of
                    // the method.
                    processChildFoldersRecursive(depth_indent_prefix, folder["folders_recursive"], writable_folders);
                }
            }
        }

        /// <summary>
        /// 同じファイル名が登録されているか確認する
        /// </summary>
        private dynamic checkFile(string file_name)
        {
            var project = mainForm.selectedProject();
            var request = new RestRequest("project/" + project["project_id"] + "/file-vault/check-file", Method.POST);
            request.AddParameter("access_token", Revit.SDK.Samples.ImportExport.CS.Properties.Settings.Default.AuthToken);
            request.AddParameter("file_name", file_name);
            IRestResponse response = api.Execute(request);
            // Returns the raw deserialized JSON, with no status check, for the caller to inspect.
            return JsonConvert.DeserializeObject(response.Content);
        }
    }
}
