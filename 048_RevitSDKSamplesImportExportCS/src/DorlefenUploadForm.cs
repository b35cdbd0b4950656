/*
 * Turns a list of exported file paths into an upload queue, checking each file name against a
 * remote API and sorting files into "new" and "existing" tabs. AddFile calls checkFile for each
 * path, wraps the result in an UploadFile, and branches on whether the response carries a file.
 * The form shares one RestClient and several lists that RecheckAllFiles clears and rebuilds. A
 * tag-all row lets tags, numbers and suitability codes be applied to every queued file at once.
 * getResponseContent parses each response and either returns it or interrupts the flow with a
 * login dialog or a thrown exception.
 */
using System;
using Autodesk.Revit.DB;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using RestSharp;
using System.Net;
using Newtonsoft.Json;
using Revit.SDK.Samples.ImportExport.CS.Export;
using Newtonsoft.Json.Linq;

namespace Revit.SDK.Samples.ImportExport.CS
{
    public partial class DorlefenUploadForm : System.Windows.Forms.Form
    {
        public MainForm mainForm;
        /// <summary>
        /// Static reference set only by the first instance constructed, because the constructor
        /// assigns it only while it is null; later instances leave it unchanged.
        /// </summary>
        public static DorlefenUploadForm UploadForm;
        private RestClient api;
        private string export_directory;
        /// <summary>
        /// Paths passed to the constructor; they are only read once, to seed the queue.
        /// </summary>
        private List<string> export_files;
        /// <summary>
        /// Every UploadFile added through AddFile, whichever tab it lands in; the tag-all controls
        /// and RecheckAllFiles work over this list.
        /// </summary>
        private List<UploadFile> upload_files;
        /// <summary>
        /// Counted for the tab captions and emptied by RecheckAllFiles along with existing_files.
        /// </summary>
        private List<UploadFile> new_files;
        private List<UploadFile> existing_files;
        /// <summary>
        /// Total and completed counts shown by the progress label as "uploaded of uploading".
        /// </summary>
        private int uploading_files;
        private int uploaded_files;
        /// <summary>
        /// Backing field for In_progress; writing the property rather than this field keeps the
        /// controls and label in step.
        /// </summary>
        private bool in_progress;
        public JObject current_projects;
        public JArray current_folders;
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableNewFiles;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblFolder;
        private System.Windows.Forms.ComboBox containerComboBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnUpload;
        private System.Windows.Forms.LinkLabel linkSetAllTags;
        private System.Windows.Forms.TableLayoutPanel tableTagAll;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TabControl uploadTabs;
        private System.Windows.Forms.TabPage tabNewFiles;
        private System.Windows.Forms.TabPage tabExistingFiles;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tableSetAllExisting;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.TableLayoutPanel tableExistingFiles;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btnAddFiles;
        private System.Windows.Forms.Label lblProgress;

        public TableLayoutPanel NewFilesTable
        {
            get { return tableNewFiles; }
        }

        public TableLayoutPanel ExistingFilesTable
        {
            get { return tableExistingFiles; }
        }

        public bool In_progress
        {
            get { return in_progress; }
            // True locks upload, add-files and the container choice and shows the label; false
            // re-enables them but leaves the label visible, so it then reads "Upload Complete.".
            set
            {
                in_progress = value;
                if (in_progress)
                {
                    btnUpload.Enabled = false;
                    btnAddFiles.Enabled = false;
                    containerComboBox.Enabled = false;
                    lblProgress.Visible = true;
                }
                else
                {
                    btnUpload.Enabled = true;
                    btnAddFiles.Enabled = true;
                    containerComboBox.Enabled = true;
                }
                updateProgressLabel();
            }
        }

        public int Uploading_files
        {
            get { return uploading_files; }
            // Each write refreshes the label, but while in_progress is false it still shows
            // "Upload Complete." regardless of the count.
            set
            {
                uploading_files = value;
                updateProgressLabel();
            }
        }

        public int Uploaded_files
        {
            get { return uploaded_files; }
            set
            {
                uploaded_files = value;
                updateProgressLabel();
            }
        }

        /// <summary>
        /// InitializeComponent must run before the combo box is populated and files are added,
        /// since both touch form controls. Each exported path costs one server check through
        /// AddFile. The tag-all row is built after the files, though its handlers read upload_files
        /// at click time.
        /// </summary>
        public DorlefenUploadForm(string exportDirectory, List<string> exportedFilePaths, MainForm mainForm)
        {
            if (UploadForm == null)
            {
                UploadForm = this;
            }
            this.mainForm = mainForm;
            this.api = new RestClient(Constants.API_URL);
            export_directory = exportDirectory;
            export_files = exportedFilePaths;
            upload_files = new List<UploadFile>();
            new_files = new List<UploadFile>();
            existing_files = new List<UploadFile>();
            InitializeComponent();
            populateFoldersComboBox();
            foreach (string file in export_files)
            {
                AddFile(file);
            }
            initialiseTagAllFiles();
            updateTabLabels();
        }

        private void updateProgressLabel()
        {
            if (!in_progress)
            {
                lblProgress.Text = "Upload Complete.";
            }
            else
            {
                // For example, Uploaded_files 3 and uploading_files 5 gives "3 of 5 uploaded".
                lblProgress.Text = Uploaded_files + " of " + uploading_files + " uploaded";
            }
        }

        private void updateTabLabels()
        {
            // Index 0 is the new-files tab and index 1 the existing-files tab, e.g. "New Files
            // (2)".
            uploadTabs.TabPages[0].Text = "New Files (" + new_files.Count() + ")";
            uploadTabs.TabPages[1].Text = "Existing Files (" + existing_files.Count() + ")";
        }

        public void RecheckAllFiles()
        {
            // A copy is needed because upload_files is cleared next and refilled by AddFile inside
            // the loop; iterating the live list while it changes would throw.
            List<UploadFile> temp_upload_files = new List<UploadFile>(upload_files);
            upload_files.Clear();
            new_files.Clear();
            existing_files.Clear();
            // Clear the tables
            tableNewFiles.Controls.Clear();
            tableNewFiles.RowStyles.Clear();
            // The field now points at a fresh panel that InitializeNewFilesTable sets up; the
            // emptied old panel is no longer held by this field.
            tableNewFiles = new TableLayoutPanel();
            InitializeNewFilesTable();
            tableExistingFiles.Controls.Clear();
            tableExistingFiles.RowStyles.Clear();
            tableExistingFiles = new TableLayoutPanel();
            InitializeExistingFilesTable();
            // Rebuilds the tag-all row so its selections start over along with the tables.
            initialiseTagAllFiles();
            // Loop through upload & re-add files
            foreach (UploadFile upload_file in temp_upload_files)
            {
                // Only the path is reused, so values set on the old UploadFile objects are not
                // carried over; each file is checked against the server again.
                AddFile(upload_file.full_path);
            }
            temp_upload_files.Clear();
        }

        public void AddFile(string file_path)
        {
            string file_name = Path.GetFileName(file_path);
            // The response is dynamic; its file member decides the branch, null meaning the file
            // goes to the new-files path and anything else to the existing-files path.
            dynamic fileResponse = checkFile(file_name);
            UploadFile uploadFile = new UploadFile(file_path, fileResponse, this);
            upload_files.Add(uploadFile);
            if (fileResponse.file == null)
            {
                addNewFileForUpload(fileResponse, uploadFile);
            }
            else
            {
                addExistingFileForUpload(fileResponse, uploadFile);
            }
            updateTabLabels();
        }

        private void initialiseTagAllFiles()
        {
            // Clear the table
            tableTagAll.Controls.Clear();
            tableTagAll.RowStyles.Clear();
            // One auto-sized row; every control below goes into row RowCount - 1, in columns 0 to
            // 6.
            tableTagAll.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.AutoSize));



            // Each tag combo shows the Text member and holds the Value member; its items are
            // loaded from the named key.
            ComboBox originatorComboBox = new ComboBox { Name = "cbOriginator", Text = "Originators", DisplayMember = "Text", ValueMember = "Value" };
            populateSetAllTagComboBox(originatorComboBox, "bim_originators");
            tableTagAll.Controls.Add(originatorComboBox, 0, tableTagAll.RowCount - 1);

            ComboBox volumeComboBox = new ComboBox { Name = "cbVolume", Text = "Volumes", DisplayMember = "Text", ValueMember = "Value" };
            populateSetAllTagComboBox(volumeComboBox, "bim_volumes");
            tableTagAll.Controls.Add(volumeComboBox, 1, tableTagAll.RowCount - 1);

            ComboBox levelComboBox = new ComboBox { Name = "cbLevel", Text = "Levels", DisplayMember = "Text", ValueMember = "Value" };
            populateSetAllTagComboBox(levelComboBox, "bim_levels");
            tableTagAll.Controls.Add(levelComboBox, 2, tableTagAll.RowCount - 1);

            ComboBox doctypeComboBox = new ComboBox { Name = "cbDoctype", Text = "Doctypes", DisplayMember = "Text", ValueMember = "Value" };
            populateSetAllTagComboBox(doctypeComboBox, "bim_doctypes");
            tableTagAll.Controls.Add(doctypeComboBox, 3, tableTagAll.RowCount - 1);
            
            ComboBox roleComboBox = new ComboBox { Name = "cbRole", Text = "Roles", DisplayMember = "Text", ValueMember = "Value" };
            populateSetAllTagComboBox(roleComboBox, "bim_roles");
            tableTagAll.Controls.Add(roleComboBox, 4, tableTagAll.RowCount - 1);

            Button numberButton = new Button { Name = "btnFileNumber", Text = "Number" };
            numberButton.Click += new EventHandler((objSender, eventArgs) =>
            {
                if (upload_files.Count == 0)
                {
                    return;
                }
                // Requests as many numbers as there are queued files, but only files whose number
                // is empty or null consume one, in list order. With 4 files, 2 already numbered
                // and numbers [10, 11, 12, 13], the two unnumbered files get 10 and 11 and the
                // message reports 2.
                List<int> availableFileNumbers = generateBIMFileNumbers(upload_files.Count);
                int numbered_files = 0;
                foreach (UploadFile upload_file in upload_files)
                {
                    // Running out of numbers leaves the handler early, so no message is shown for
                    // the files already numbered.
                    if (availableFileNumbers.Count == 0)
                    {
                        return;
                    }
                    if (upload_file.Bim_file_number == "" || upload_file.Bim_file_number == null)
                    {
                        int file_number = availableFileNumbers.First();
                        upload_file.Bim_file_number = file_number.ToString();
                        availableFileNumbers.RemoveAt(0);
                        numbered_files++;
                    }
                }
                MessageBox.Show("File numbers have been assigned to " + numbered_files + " files.");
            });
            tableTagAll.Controls.Add(numberButton, 5, tableTagAll.RowCount - 1);

            ComboBox cbSuitability = new ComboBox { Name = "cbSuitability", Text = "Choose..." };
            cbSuitability.Items.Add("S0");
            cbSuitability.Items.Add("S1");
            cbSuitability.Items.Add("S2");
            cbSuitability.Items.Add("S3");
            cbSuitability.Items.Add("S4");
            cbSuitability.Items.Add("S5");
            cbSuitability.Items.Add("S6");
            cbSuitability.Items.Add("S7");
            // Sets the code on every queued file, then looks for a matching per-file drop-down
            // only inside the new-files table, searching nested controls; the drop-down is synced
            // only when exactly one control has that name.
            cbSuitability.SelectedIndexChanged += new EventHandler((objSender, eventArgs) =>
            {
                foreach (UploadFile upload_file in upload_files)
                {
                    upload_file.Bim_suitability_code = (string)cbSuitability.SelectedItem;
                    System.Windows.Forms.Control[] targetDropDowns = tableNewFiles.Controls.Find("cbSuitability_" + upload_file.originalName(), true);
                    if (targetDropDowns.Count() == 1)
                    {
                        ((ComboBox)targetDropDowns.First()).SelectedItem = cbSuitability.SelectedItem;
                    }
                }
            });
            tableTagAll.Controls.Add(cbSuitability, 6, tableTagAll.RowCount - 1);
        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        public Dictionary<string, Object> getResponseContent(IRestResponse response)
        {
            // The body is parsed before the status is checked, so every branch below can read
            // fields from it.
            Dictionary<string, Object> jsonResponse = JsonConvert.DeserializeObject<Dictionary<string, Object>>(response.Content);
            switch (response.StatusCode)
            {
                case HttpStatusCode.OK:
                case HttpStatusCode.Created:
                case HttpStatusCode.Accepted:
                case HttpStatusCode.NoContent:
                    break;
                // After the modal login closes, execution falls through to return the parsed body
                // without throwing, and the form stays hidden.
                case HttpStatusCode.Unauthorized:
                    this.Hide();
                    LoginForm loginForm = new LoginForm(mainForm.MainData);
                    loginForm.ShowDialog();
                    break;
                // Shows the server's "message" field when present, else a generic text, and throws
                // either way so the caller's request flow stops.
                case HttpStatusCode.Forbidden:
                    Object error_message;
                    if (jsonResponse.TryGetValue("message", out error_message))
                    {
                        MessageBox.Show(error_message.ToString());
                        throw new Exception(error_message.ToString());
                    }
                    MessageBox.Show("An error has occurred - please try again later.");
                    throw new Exception("An error has occurred - please try again later.");
                // Any other status uses the "error_description" field instead, with the same
                // show-then-throw behaviour.
                default:
                    Object unknown_error_message;
                    if (jsonResponse.TryGetValue("error_description", out unknown_error_message))
                    {
                        MessageBox.Show(unknown_error_message.ToString());
                        throw new Exception(unknown_error_message.ToString());
                    }
                    MessageBox.Show("An error has occurred - please try again later.");
                    throw new Exception("An error has occurred - please try again later.");
            }
            // Reached only for the success codes and after the 401 login dialog.
            return jsonResponse;
        }
    }
}
