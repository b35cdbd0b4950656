/*
 * Runs the export dialog for a Revit document. It lists the organisations and projects the
 * signed-in user may write to, lets the user pick formats, range and folder, then exports and
 * passes the new files to an upload form. At construction it reads the saved export folder,
 * fetches the upload hierarchy over REST with the stored access token, and tests which PDF print
 * drivers can be loaded. On OK, a FileSystemWatcher on the export folder collects the files the
 * export writes, keeps only extensions of the checked formats, and hands the collected paths to
 * the upload dialog. The folder and document title are saved to user settings whenever the folder
 * text changes, and an unauthorized REST reply clears the tokens and reopens the login form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using Revit.SDK.Samples.ImportExport.CS.Export;


namespace Revit.SDK.Samples.ImportExport.CS
{

	public class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shared with MainData, which gets a back-reference to this form in the constructor; the
		/// export options for every format are kept there.
		/// </summary>
		private MainData m_mainData;
		Document m_activeDoc;

		string export_folder;
		/// <summary>
		/// Paths seen by the watcher during one OK click; recreated each time and locked on,
		/// because watcher events arrive on pool threads.
		/// </summary>
		List<string> exportedFiles;

		/// <summary>
		/// Parsed reply of the upload-hierarchy request: keys are organisation names, values are
		/// either a JSON object of projects or an array.
		/// </summary>
		public Dictionary<string, object> upload_hierarchy;
		public JObject current_projects;
		public JArray current_folders;

		/// <summary>
		/// Base URL comes from Constants.API_URL; requests made through it here run synchronously
		/// on the calling thread.
		/// </summary>
		private RestClient api;

		/// <summary>
		/// One watcher is reused for every export; its handlers are attached and detached on each
		/// OK click.
		/// </summary>
		FileSystemWatcher fileSystemWatcher;

		public MainData MainData
		{
			get { return m_mainData; }
			set { m_mainData = value; }
		}

		public MainForm(MainData mainData)
		{
			m_mainData = mainData;
			m_mainData.MainForm = this;
			InitializeComponent();
			// get the active document
			m_activeDoc = m_mainData.CommandData.Application.ActiveUIDocument.Document;

			api = new RestClient(Constants.API_URL);

			fileSystemWatcher = new FileSystemWatcher();


			// A saved folder wins; otherwise a folder named by Constants.DEFAULT_EXPORT_DIR_NAME
			// under the user's Personal folder is used.
			if (!String.IsNullOrEmpty(Properties.Settings.Default.ExportFolder))
			{
				export_folder = Properties.Settings.Default.ExportFolder;

			}
			else
			{
				this.export_folder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + Path.DirectorySeparatorChar + Constants.DEFAULT_EXPORT_DIR_NAME;
			}
			// Assigning Text fires textBoxSaveAs_TextChanged, which reads m_activeDoc.Title, so
			// the document must already be set above.
			textBoxSaveAs.Text = this.export_folder;

			// Can throw out of the constructor, since getResponseContent throws on forbidden and
			// other error statuses.
			getUploadHierarchy();
			updateDestinationSettings();

			checkPDFExportAbility();


		}

		/// <summary>
		/// Writes the folder text and the document title to user settings and saves them.
		/// TextChanged calls this on every keystroke, so the settings mirror the text box, and
		/// buttonOK_Click reads the folder back from them.
		/// </summary>
		private void updateDestinationSettings()
		{
			Properties.Settings.Default.ExportFolder = textBoxSaveAs.Text;
			Properties.Settings.Default.ExportFilename = m_activeDoc.Title;
			Properties.Settings.Default.Save();
		}


		public JObject selectedProject()
		{
			// Projects are stored as JObject items, so the cast holds; null when no project is
			// chosen.
			return (JObject)projectComboBox.SelectedItem;
		}

		/// <summary>
		/// Tries each supported driver in order; SelectNewPrintDriver throws for one that cannot be
		/// loaded, and the catch skips it. The first driver that loads becomes SelectedPrintDriver:
		/// with drivers A, B, C where only B and C load, both are listed and B is selected, while
		/// the last call leaves the print manager on C. With none found, PDF is disabled and the
		/// fallback driver's download page is opened.
		/// </summary>
		private void checkPDFExportAbility()
		{

			foreach (string availablePrintDriver in Constants.SUPPORTED_PRINT_DRIVERS)
			{
				try
				{
					m_activeDoc.PrintManager.SelectNewPrintDriver(availablePrintDriver);
					m_mainData.exportPDFData.AvailablePrintDrivers.Add(availablePrintDriver);

					if (m_mainData.exportPDFData.AvailablePrintDrivers.Count == 1)
					{
						m_mainData.exportPDFData.SelectedPrintDriver = availablePrintDriver;
					}
				}
				catch
				{
					//print driver was not found, pass
				}
			}

			if (m_mainData.exportPDFData.AvailablePrintDrivers.Count == 0)
			{
				Autodesk.Revit.UI.TaskDialog.Show("ERROR", "Can't export PDF - Ensure " + Constants.FALLBACK_PRINTER_DRIVER + " (Print Driver) is installed on your system. Opening download page");
				chkFormatPDF.Enabled = false;
				Process.Start(Constants.FALLBACK_PRINTER_DOWNLOAD);
			}


		}

		private void buttonOK_Click(System.Object sender, System.EventArgs e)
		{
			DialogResult result = DialogResult.OK;

			// Without a project there is no upload target, so nothing is exported.
			if (selectedProject() == null)
			{
				MessageBox.Show("Please select a project before continuing!");
				return;
			}



			exportedFiles = new List<string>();

			// FileSystemWatcher.Path throws for a directory that does not exist, so the folder is
			// created first; it comes from settings, which TextChanged keeps equal to the text
			// box.
			Directory.CreateDirectory(Properties.Settings.Default.ExportFolder);
			fileSystemWatcher.Path = Properties.Settings.Default.ExportFolder;
			FileSystemEventHandler _onAdd = new FileSystemEventHandler(this.ExportFolder_FileAdded);
			FileSystemEventHandler _onDelete = new FileSystemEventHandler(this.ExportFolder_FileDeleted);
			// Created and Changed both go to the add handler, which skips a path already listed,
			// so a file written in several steps is counted once.
			fileSystemWatcher.Created += _onAdd;
			fileSystemWatcher.Changed += _onAdd;
			fileSystemWatcher.Deleted += _onDelete;


			// Raising starts before Export so no file written by it is missed.
			fileSystemWatcher.EnableRaisingEvents = true;
			// The second argument is true unless the "Selected views/sheets" option is chosen.
			m_mainData.Export(collectExportFormats(), !radioButtonSelectView.Checked, textBoxSaveAs.Text, this);
			// The watcher reports on pool threads a little after each file is written: its events
			// are waited for until it has been quiet for half a second.
			while (!fileSystemWatcher.WaitForChanged(WatcherChangeTypes.All, 500).TimedOut) { }

			// With nothing collected the upload dialog is skipped.
			if (exportedFiles.Count == 0)
			{
				result = DialogResult.None;
			}
			else
			{
				List<string> files;
				// Copied under the lock so the upload form gets a snapshot that late watcher
				// events cannot change.
				lock (exportedFiles) files = new List<string>(exportedFiles);
				DorlefenUploadForm form = new DorlefenUploadForm(textBoxSaveAs.Text, files, this);
				form.ShowDialog(new JtWindowHandle(MainData.MainWindowHandle));
			}

			// Events stop before the handlers are unhooked, so a later OK click does not stack
			// another set of handlers on the same watcher.
			fileSystemWatcher.EnableRaisingEvents = false;

			fileSystemWatcher.Created -= _onAdd;
			fileSystemWatcher.Changed -= _onAdd;
			fileSystemWatcher.Deleted -= _onDelete;



			// Here result is only OK or None, and both map to OK, which closes this modal form.
			DialogResult = result == DialogResult.Cancel ? DialogResult.Cancel : DialogResult.OK;


		}

		/// <summary>
		/// Runs on a pool thread for each Created or Changed event. A path is added once, and only
		/// if its extension matches a checked format: "A-101.dwg" with DWG checked is kept,
		/// "A-101.tmp" is not.
		/// </summary>
		void ExportFolder_FileAdded(object _sender, System.IO.FileSystemEventArgs _args)
		{
			lock (exportedFiles)
			{
				if (!exportedFiles.Contains(_args.FullPath))
				{
					if (isDesirableFormat(Path.GetExtension(_args.FullPath), collectExportFormats()))
					{
						exportedFiles.Add(_args.FullPath);
					}

				}
			}
		}

		/// <summary>
		/// Drops a listed file that disappears, so a file written and then deleted during the
		/// export is not uploaded.
		/// </summary>
		void ExportFolder_FileDeleted(object _sender, System.IO.FileSystemEventArgs _args)
		{
			lock (exportedFiles)
			{
				if (exportedFiles.Contains(_args.FullPath))
				{
					exportedFiles.Remove(_args.FullPath);
				}
			}
		}

		/// <summary>
		/// Compares the extension, dot included, with "." plus each format's extension, ignoring
		/// case: ".PDF" matches export data whose getExtension gives "pdf". Returns false for an
		/// empty format list.
		/// </summary>
		private Boolean isDesirableFormat(string extension, List<ExportFormat> selectedFormats)
		{

			foreach (ExportFormat e_f in selectedFormats)
			{
				ExportDataWithViews export_data = m_mainData.GetExportDataFromFormat(e_f);

				if (String.Equals("." + export_data.getExtension(), extension, StringComparison.OrdinalIgnoreCase))
				{
					return true;
				}
			}

			return false;
		}



		/// <summary>
		/// The list follows the order of the checks below (PDF, IFC, DWG, DXF, SAT, DWF, DWFx, DGN)
		/// and is empty when nothing is checked.
		/// </summary>
		private List<ExportFormat> collectExportFormats()
		{
			List<ExportFormat> selectedFormats = new List<ExportFormat>();

			if (this.chkFormatPDF.Checked)
			{
				selectedFormats.Add(ExportFormat.PDF);
			}

			if (this.chkFormatIFC.Checked)
			{
				selectedFormats.Add(ExportFormat.IFC);
			}

			if (this.chkFormatDWG.Checked)
			{
				selectedFormats.Add(ExportFormat.DWG);
			}
			if (this.chkFormatDXF.Checked)
			{
				selectedFormats.Add(ExportFormat.DXF);
			}
			if (this.chkFormatSAT.Checked)
			{
				selectedFormats.Add(ExportFormat.SAT);
			}
			if (this.chkFormatDWF.Checked)
			{
				selectedFormats.Add(ExportFormat.DWF);
			}
			if (this.chkFormatDWFx.Checked)
			{
				selectedFormats.Add(ExportFormat.DWFx);
			}
			if (this.chkFormatDGN.Checked)
			{
				selectedFormats.Add(ExportFormat.DGN);
			}

			return selectedFormats;
		}

		private void buttonCancel_Click(System.Object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// After the modal picker closes, an empty selection switches back to current-view mode.
		/// </summary>
		private void buttonSelectViews_Click(System.Object sender, System.EventArgs e)
		{
			// show SelectViewsForm modally
			using (SelectViewsForm form = new SelectViewsForm(m_mainData.SelectViewsData))
			{
				form.ShowDialog(new JtWindowHandle(MainData.MainWindowHandle));
				if (0 == m_mainData.SelectViewsData.SelectedViews.Size)
				{
					// if the user don't select any view, export the current view
					radioButtonCurrentView.Checked = true;
				}
				else
				{
					radioButtonCurrentView.Checked = false;
				}
			}
		}

		private void radioButtonSelectView_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// The view picker button is only active in selected-views mode; the designer starts it
			// disabled.
			buttonSelectViews.Enabled = radioButtonSelectView.Checked;
		}

		/// <summary>
		/// In current-view mode the export data's own 3D flag decides; otherwise the view
		/// selection's flag does. The result is passed to the DWG and DXF options forms.
		/// </summary>
		private bool has3DView(ExportDataWithViews _exportData)
		{
			bool bHas3DView = false;

			if (radioButtonCurrentView.Checked)
			{
				if (_exportData.Is3DView)
				{
					bHas3DView = true;
				}
			}
			else
			{
				if (m_mainData.SelectViewsData.Contain3DView)
				{
					bHas3DView = true;
				}
			}
			return bHas3DView;
		}

		private void lnkSettingsIFC_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// show IFC Options Form modally
			using (ExportIFCOptionForm form = new ExportIFCOptionForm(m_mainData.exportIFCdata))
			{
				form.ShowDialog(new JtWindowHandle(MainData.MainWindowHandle));
			}
		}

		private void lnkSettingsDWG_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// show DWG Options Form modally
			using (ExportBaseOptionsForm form = new ExportBaseOptionsForm(m_mainData.exportDWGData.ExportOptionsData, has3DView(m_mainData.exportDWGData), "DWG"))
			{
				form.ShowDialog(new JtWindowHandle(MainData.MainWindowHandle));
			}
		}

		private void lnkSettingsDXF_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// show DXF Options Form modally
			using (ExportBaseOptionsForm form = new ExportBaseOptionsForm(m_mainData.exportDXFData.ExportOptionsData, has3DView(m_mainData.exportDXFData), "DXF"))
			{
				form.ShowDialog(new JtWindowHandle(MainData.MainWindowHandle));
			}
		}

		private void lnkSettingsSAT_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			MessageBox.Show("SAT doesn't have any options configurable");
		}

		private void lnkSettingsDWF_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// show DWF Options Form modally
			using (ExportDWFOptionForm form = new ExportDWFOptionForm(m_mainData.exportDWFData))
			{
				form.ShowDialog(new JtWindowHandle(MainData.MainWindowHandle));
			}
		}

		/// <summary>
		/// DWFx settings therefore edit the same exportDWFData as DWF.
		/// </summary>
		private void lnkSettingsDWFx_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// they are the same handle.
			lnkSettingsDWF_LinkClicked(sender, e);
		}

		private void lnkSettingsDGN_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// show DGN setting form modally
			using (ExportDGNOptionsForm form = new ExportDGNOptionsForm(m_mainData.exportDGNData))
			{
				form.ShowDialog(new JtWindowHandle(MainData.MainWindowHandle));
			}
		}

		/// <summary>
		/// The chosen path goes into the text box, whose TextChanged saves it; the direct call also
		/// saves when the path is unchanged and no TextChanged fires.
		/// </summary>
		private void buttonBrowser_Click(object sender, EventArgs e)
		{
			var dialog = new FolderBrowserDialog();
			dialog.SelectedPath = Properties.Settings.Default.ExportFolder;
			DialogResult result = dialog.ShowDialog();

			if (result == DialogResult.OK)
			{
				this.textBoxSaveAs.Text = dialog.SelectedPath;
				updateDestinationSettings();
				MessageBox.Show("You selected: " + Properties.Settings.Default.ExportFolder);
			}
		}

		private void textBoxSaveAs_TextChanged(object sender, EventArgs e)
		{
			updateDestinationSettings();
		}

		/// <summary>
		/// linkLabel1 is the settings link beside the PDF check box.
		/// </summary>
		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			using (ExportPDFOptionsForm form = new ExportPDFOptionsForm(m_mainData.exportPDFData))
			{
				form.ShowDialog(new JtWindowHandle(MainData.MainWindowHandle));
			}
		}

		/// <summary>
		/// Sends GET me/upload-hierarchy with the access token as a parameter, lets
		/// getResponseContent handle error statuses, then parses the body again into the field.
		/// Organisations whose value is an array or an empty object are left out: {"A":{...},
		/// "B":[], "C":{}} lists only A.
		/// </summary>
		public void getUploadHierarchy()
		{
			RestRequest request = new RestRequest("me/upload-hierarchy", Method.GET);
			request.AddParameter("access_token", Properties.Settings.Default.AuthToken);
			IRestResponse response = this.api.Execute(request);

			getResponseContent(response);
			var upload_hierarchy = JsonConvert.DeserializeObject<Dictionary<string, object>>(response.Content);
			this.upload_hierarchy = upload_hierarchy;

			//Pupulate the "Organisation" drop down...

			if (organisationComboBox.Items != null)
			{
				organisationComboBox.Items.Clear();
			}

			foreach (string s in upload_hierarchy.Keys)
			{

				object content = null;

				if (upload_hierarchy.TryGetValue(s, out content)){
					
					if(content is Newtonsoft.Json.Linq.JArray){
						continue;
						
					}else if(content is Newtonsoft.Json.Linq.JObject){
						
						JObject json = (JObject)content;
						if(json.Count > 0){
							//non-empty object = has access, 
							organisationComboBox.Items.Add(s);
							// Selecting the first organisation fires SelectedIndexChanged, which
							// already fills the projects; the direct call fills them again, and
							// each fill clears the list first.
							if(organisationComboBox.Items.Count == 1){
								organisationComboBox.SelectedItem = s;
								populateProjectsComboBox();
							}
						}
					}
					
				}

			}

		}

		/// <summary>
		/// Looks up the chosen organisation's projects object and lists each project whose
		/// user_folder_write_permissions array is non-empty. The project token itself is the combo
		/// item, which selectedProject reads back.
		/// </summary>
		private void populateProjectsComboBox()
		{
			string organisation = (string)this.organisationComboBox.SelectedItem;
			if (!this.upload_hierarchy.ContainsKey(organisation))
			{
				MessageBox.Show("Error: Can't find Organisation " + organisation + ", please try again.");
				return;
			}

			object current_projects_obj;
			if (this.upload_hierarchy.TryGetValue(organisation, out current_projects_obj))
			{

				this.current_projects = (JObject)current_projects_obj;

				projectComboBox.DisplayMember = "name";
				projectComboBox.ValueMember = "project_id";

				if (this.projectComboBox.Items != null)
				{
					this.projectComboBox.Items.Clear();
				}


				foreach (JProperty p in (JToken)current_projects_obj)
				{


					JToken value = p.Value;

					JArray permissions = (JArray)((Newtonsoft.Json.Linq.JObject)value)["user_folder_write_permissions"];

					if (permissions.Count > 0)
					{
						projectComboBox.Items.Add(value);
					}

				}
			}

		}

		/// <summary>
		/// Success statuses return the parsed body. Unauthorized logs out and then also returns the
		/// body, so the caller carries on. Forbidden shows and throws the body's "message", and any
		/// other status its "error_description", with a generic text when the key is absent.
		/// </summary>
		public Dictionary<string, object> getResponseContent(IRestResponse response)
		{
			var responseData = JsonConvert.DeserializeObject<Dictionary<string, object>>(response.Content);
			object responseValue;

			switch (response.StatusCode)
			{
				case System.Net.HttpStatusCode.OK:
				case System.Net.HttpStatusCode.Created:
				case System.Net.HttpStatusCode.Accepted:
				case System.Net.HttpStatusCode.NoContent:
					return responseData;

				case System.Net.HttpStatusCode.Unauthorized:
					logout();
					break;
				case System.Net.HttpStatusCode.Forbidden:
					if (responseData.TryGetValue("message", out responseValue))
					{
						MessageBox.Show(responseValue.ToString());
						throw new Exception(responseValue.ToString());
					}
					MessageBox.Show("An error has occurred - please try again later.");
					throw new Exception("An error has occurred - please try again later.");
				default:
					if (responseData.TryGetValue("error_description", out responseValue))
					{
						MessageBox.Show(responseValue.ToString());
						throw new Exception(responseValue.ToString());
					}
					MessageBox.Show("An error has occurred - please try again later.");
					throw new Exception("An error has occurred - please try again later.");
			}

			return responseData;
		}

		private void label3_Click(object sender, EventArgs e)
		{

		}

		private void label2_Click(object sender, EventArgs e)
		{

		}

		private void organisationComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			populateProjectsComboBox();
		}

		private void lnkLogout_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			logout();
		}

		/// <summary>
		/// Hides this form, clears both tokens, shows the login form modally at this form's
		/// position, then closes and disposes this form once the login form returns.
		/// </summary>
		public void logout()
		{
			this.Hide();
			Properties.Settings.Default.AuthToken = null;
			Properties.Settings.Default.RefreshToken = null;
			Properties.Settings.Default.Save();

			var form = new LoginForm(this.m_mainData) { Location = this.Location };
			form.ShowDialog(new JtWindowHandle(MainData.MainWindowHandle));
			form.Location = this.Location;
			this.Close();
			this.Dispose();
		}

		private void button1_Click(object sender, EventArgs e)
		{
			// A project has to be chosen before the naming parameters are mapped.
			if (selectedProject() == null)
			{
				MessageBox.Show("Please choose a project from the drop down list above first.");
				return;
			}


			ParameterMappingForm form = new ParameterMappingForm(m_activeDoc, this);
			form.ShowDialog();

		}
		/// <summary>
		/// Reads six values from view parameters named in settings plus the sheet number, and joins
		/// them with '-' after the selected project's bim_project_code. Code "P1" with values "om",
		/// "LM40", "ZZ", "M3", "P", "100" gives "P1-om-LM40-ZZ-M3-P-100". Returns null for a null
		/// view or when any value is null, such as an unset parameter; First throws if the view has
		/// no parameter of a configured name.
		/// </summary>
		public string GenerateBIMName(Autodesk.Revit.DB.View view)
		{
			//Pattern: [BIM_Project_Code]-[Originator]-[Volume/System]-[Level]-[DocType]-[Role]-[SheetNumber]
			// eg: [Project]-[om]-[LM40]-[ZZ]-[M3]-[P]-[100]

			if (view == null)
			{
				return null;
			}

			string project_code = selectedProject()["bim_project_code"].ToString();
			string originator = view.GetParameters(Properties.Settings.Default.ParamOriginator).First().AsString();
			string volume = view.GetParameters(Properties.Settings.Default.ParamVolume).First().AsString();
			string level = view.GetParameters(Properties.Settings.Default.ParamLevel).First().AsString();
			string doctype = view.GetParameters(Properties.Settings.Default.ParamDoctype).First().AsString();
			string role = view.GetParameters(Properties.Settings.Default.ParamRole).First().AsString();
			string sheetnumber = view.GetParameters(Constants.SHEET_NUMBER_PARAMETER).First().AsString();

			if (project_code == null || originator == null || volume == null || level == null || doctype == null || role == null || sheetnumber == null)
			{
				return null;
			}

			return project_code + '-' + originator + '-' + volume + '-' + level + '-' + doctype + '-' + role + '-' + sheetnumber;
		}

		/// <summary>
		/// For each item, finds a CLR property named by ValueMember through reflection and compares
		/// its ToString with value. The first match is selected; with no match the selection stays
		/// unchanged.
		/// </summary>
		public void SelectItemByValue(System.Windows.Forms.ComboBox cbo, string value)
		{
			// Loop thru the items in cbo. Any that have a value equal to value will
			// be set as the selected item
			for (int i = 0; i < cbo.Items.Count; i++)
			{
				Type objType = cbo.Items[i].GetType();

				PropertyInfo pi = objType.GetProperty(cbo.ValueMember);
				if (pi != null)
				{
					if (pi.GetValue(cbo.Items[i], null).ToString() == value)
					{
						cbo.SelectedIndex = i;
						return;
					}
				}
			}
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.groupBoxOperation = new System.Windows.Forms.GroupBox();
			this.button1 = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.projectComboBox = new System.Windows.Forms.ComboBox();
			this.organisationComboBox = new System.Windows.Forms.ComboBox();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.chkFormatPDF = new System.Windows.Forms.CheckBox();
			this.lnkSettingsDGN = new System.Windows.Forms.LinkLabel();
			this.lnkSettingsDWFx = new System.Windows.Forms.LinkLabel();
			this.lnkSettingsDWF = new System.Windows.Forms.LinkLabel();
			this.lnkSettingsDXF = new System.Windows.Forms.LinkLabel();
			this.lnkSettingsDWG = new System.Windows.Forms.LinkLabel();
			this.lnkSettingsIFC = new System.Windows.Forms.LinkLabel();
			this.groupBoxRange = new System.Windows.Forms.GroupBox();
			this.buttonSelectViews = new System.Windows.Forms.Button();
			this.radioButtonSelectView = new System.Windows.Forms.RadioButton();
			this.radioButtonCurrentView = new System.Windows.Forms.RadioButton();
			this.chkFormatDGN = new System.Windows.Forms.CheckBox();
			this.chkFormatDWFx = new System.Windows.Forms.CheckBox();
			this.chkFormatDWF = new System.Windows.Forms.CheckBox();
			this.chkFormatSAT = new System.Windows.Forms.CheckBox();
			this.chkFormatDXF = new System.Windows.Forms.CheckBox();
			this.chkFormatDWG = new System.Windows.Forms.CheckBox();
			this.labelSaveAs = new System.Windows.Forms.Label();
			this.buttonBrowser = new System.Windows.Forms.Button();
			this.chkFormatIFC = new System.Windows.Forms.CheckBox();
			this.textBoxSaveAs = new System.Windows.Forms.TextBox();
			this.lnkLogout = new System.Windows.Forms.LinkLabel();
			this.groupBoxOperation.SuspendLayout();
			this.groupBoxRange.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(149, 340);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 0;
			this.buttonOK.Text = "&OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(234, 340);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Text = "&Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// groupBoxOperation
			// 
			this.groupBoxOperation.Controls.Add(this.button1);
			this.groupBoxOperation.Controls.Add(this.label3);
			this.groupBoxOperation.Controls.Add(this.label2);
			this.groupBoxOperation.Controls.Add(this.projectComboBox);
			this.groupBoxOperation.Controls.Add(this.organisationComboBox);
			this.groupBoxOperation.Controls.Add(this.linkLabel1);
			this.groupBoxOperation.Controls.Add(this.chkFormatPDF);
			this.groupBoxOperation.Controls.Add(this.lnkSettingsDGN);
			this.groupBoxOperation.Controls.Add(this.lnkSettingsDWFx);
			this.groupBoxOperation.Controls.Add(this.lnkSettingsDWF);
			this.groupBoxOperation.Controls.Add(this.lnkSettingsDXF);
			this.groupBoxOperation.Controls.Add(this.lnkSettingsDWG);
			this.groupBoxOperation.Controls.Add(this.lnkSettingsIFC);
			this.groupBoxOperation.Controls.Add(this.groupBoxRange);
			this.groupBoxOperation.Controls.Add(this.chkFormatDGN);
			this.groupBoxOperation.Controls.Add(this.chkFormatDWFx);
			this.groupBoxOperation.Controls.Add(this.chkFormatDWF);
			this.groupBoxOperation.Controls.Add(this.chkFormatSAT);
			this.groupBoxOperation.Controls.Add(this.chkFormatDXF);
			this.groupBoxOperation.Controls.Add(this.chkFormatDWG);
			this.groupBoxOperation.Controls.Add(this.labelSaveAs);
			this.groupBoxOperation.Controls.Add(this.buttonBrowser);
			this.groupBoxOperation.Controls.Add(this.chkFormatIFC);
			this.groupBoxOperation.Controls.Add(this.textBoxSaveAs);
			this.groupBoxOperation.Location = new System.Drawing.Point(12, 12);
			this.groupBoxOperation.Name = "groupBoxOperation";
			this.groupBoxOperation.Size = new System.Drawing.Size(304, 322);
			this.groupBoxOperation.TabIndex = 2;
			this.groupBoxOperation.TabStop = false;
			this.groupBoxOperation.Text = "Export Settings";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(42, 104);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(228, 23);
			this.button1.TabIndex = 4;
			this.button1.Text = "Setup Naming with Shared Parameters";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(39, 51);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(43, 13);
			this.label3.TabIndex = 27;
			this.label3.Text = "Project:";
			this.label3.Click += new System.EventHandler(this.label3_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(13, 23);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(69, 13);
			this.label2.TabIndex = 26;
			this.label2.Text = "Organisation:";
			this.label2.Click += new System.EventHandler(this.label2_Click);
			// 
			// projectComboBox
			// 
			this.projectComboBox.FormattingEnabled = true;
			this.projectComboBox.Location = new System.Drawing.Point(88, 48);
			this.projectComboBox.Name = "projectComboBox";
			this.projectComboBox.Size = new System.Drawing.Size(166, 21);
			this.projectComboBox.TabIndex = 25;
			// 
			// organisationComboBox
			// 
			this.organisationComboBox.FormattingEnabled = true;
			this.organisationComboBox.Location = new System.Drawing.Point(88, 20);
			this.organisationComboBox.Name = "organisationComboBox";
			this.organisationComboBox.Size = new System.Drawing.Size(166, 21);
			this.organisationComboBox.TabIndex = 24;
			this.organisationComboBox.SelectedIndexChanged += new System.EventHandler(this.organisationComboBox_SelectedIndexChanged);
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Location = new System.Drawing.Point(86, 222);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(54, 13);
			this.linkLabel1.TabIndex = 23;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Settings...";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// chkFormatPDF
			// 
			this.chkFormatPDF.AutoSize = true;
			this.chkFormatPDF.Location = new System.Drawing.Point(11, 221);
			this.chkFormatPDF.Name = "chkFormatPDF";
			this.chkFormatPDF.Size = new System.Drawing.Size(47, 17);
			this.chkFormatPDF.TabIndex = 20;
			this.chkFormatPDF.Text = "PDF";
			this.chkFormatPDF.UseVisualStyleBackColor = true;
			// 
			// lnkSettingsDGN
			// 
			this.lnkSettingsDGN.AutoSize = true;
			this.lnkSettingsDGN.Location = new System.Drawing.Point(243, 292);
			this.lnkSettingsDGN.Name = "lnkSettingsDGN";
			this.lnkSettingsDGN.Size = new System.Drawing.Size(54, 13);
			this.lnkSettingsDGN.TabIndex = 19;
			this.lnkSettingsDGN.TabStop = true;
			this.lnkSettingsDGN.Text = "Settings...";
			this.lnkSettingsDGN.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSettingsDGN_LinkClicked);
			// 
			// lnkSettingsDWFx
			// 
			this.lnkSettingsDWFx.AutoSize = true;
			this.lnkSettingsDWFx.Location = new System.Drawing.Point(243, 269);
			this.lnkSettingsDWFx.Name = "lnkSettingsDWFx";
			this.lnkSettingsDWFx.Size = new System.Drawing.Size(54, 13);
			this.lnkSettingsDWFx.TabIndex = 18;
			this.lnkSettingsDWFx.TabStop = true;
			this.lnkSettingsDWFx.Text = "Settings...";
			this.lnkSettingsDWFx.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSettingsDWFx_LinkClicked);
			// 
			// lnkSettingsDWF
			// 
			this.lnkSettingsDWF.AutoSize = true;
			this.lnkSettingsDWF.Location = new System.Drawing.Point(243, 246);
			this.lnkSettingsDWF.Name = "lnkSettingsDWF";
			this.lnkSettingsDWF.Size = new System.Drawing.Size(54, 13);
			this.lnkSettingsDWF.TabIndex = 17;
			this.lnkSettingsDWF.TabStop = true;
			this.lnkSettingsDWF.Text = "Settings...";
			this.lnkSettingsDWF.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSettingsDWF_LinkClicked);
			// 
			// lnkSettingsDXF
			// 
			this.lnkSettingsDXF.AutoSize = true;
			this.lnkSettingsDXF.Location = new System.Drawing.Point(86, 267);
			this.lnkSettingsDXF.Name = "lnkSettingsDXF";
			this.lnkSettingsDXF.Size = new System.Drawing.Size(54, 13);
			this.lnkSettingsDXF.TabIndex = 15;
			this.lnkSettingsDXF.TabStop = true;
			this.lnkSettingsDXF.Text = "Settings...";
			this.lnkSettingsDXF.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSettingsDXF_LinkClicked);
			// 
			// lnkSettingsDWG
			// 
			this.lnkSettingsDWG.AutoSize = true;
			this.lnkSettingsDWG.Location = new System.Drawing.Point(86, 244);
			this.lnkSettingsDWG.Name = "lnkSettingsDWG";
			this.lnkSettingsDWG.Size = new System.Drawing.Size(54, 13);
			this.lnkSettingsDWG.TabIndex = 14;
			this.lnkSettingsDWG.TabStop = true;
			this.lnkSettingsDWG.Text = "Settings...";
			this.lnkSettingsDWG.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSettingsDWG_LinkClicked);
			// 
			// lnkSettingsIFC
			// 
			this.lnkSettingsIFC.AutoSize = true;
			this.lnkSettingsIFC.Location = new System.Drawing.Point(243, 222);
			this.lnkSettingsIFC.Name = "lnkSettingsIFC";
			this.lnkSettingsIFC.Size = new System.Drawing.Size(54, 13);
			this.lnkSettingsIFC.TabIndex = 13;
			this.lnkSettingsIFC.TabStop = true;
			this.lnkSettingsIFC.Text = "Settings...";
			this.lnkSettingsIFC.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSettingsIFC_LinkClicked);
			// 
			// groupBoxRange
			// 
			this.groupBoxRange.Controls.Add(this.buttonSelectViews);
			this.groupBoxRange.Controls.Add(this.radioButtonSelectView);
			this.groupBoxRange.Controls.Add(this.radioButtonCurrentView);
			this.groupBoxRange.Location = new System.Drawing.Point(5, 133);
			this.groupBoxRange.Name = "groupBoxRange";
			this.groupBoxRange.Size = new System.Drawing.Size(295, 73);
			this.groupBoxRange.TabIndex = 12;
			this.groupBoxRange.TabStop = false;
			this.groupBoxRange.Text = "Export Range";
			// 
			// buttonSelectViews
			// 
			this.buttonSelectViews.Enabled = false;
			this.buttonSelectViews.Location = new System.Drawing.Point(145, 42);
			this.buttonSelectViews.Name = "buttonSelectViews";
			this.buttonSelectViews.Size = new System.Drawing.Size(27, 21);
			this.buttonSelectViews.TabIndex = 2;
			this.buttonSelectViews.Text = "...";
			this.buttonSelectViews.UseVisualStyleBackColor = true;
			this.buttonSelectViews.Click += new System.EventHandler(this.buttonSelectViews_Click);
			// 
			// radioButtonSelectView
			// 
			this.radioButtonSelectView.AutoSize = true;
			this.radioButtonSelectView.Location = new System.Drawing.Point(9, 44);
			this.radioButtonSelectView.Name = "radioButtonSelectView";
			this.radioButtonSelectView.Size = new System.Drawing.Size(133, 17);
			this.radioButtonSelectView.TabIndex = 1;
			this.radioButtonSelectView.Text = "Selected views/sheets";
			this.radioButtonSelectView.UseVisualStyleBackColor = true;
			this.radioButtonSelectView.CheckedChanged += new System.EventHandler(this.radioButtonSelectView_CheckedChanged);
			// 
			// radioButtonCurrentView
			// 
			this.radioButtonCurrentView.AutoSize = true;
			this.radioButtonCurrentView.Checked = true;
			this.radioButtonCurrentView.Location = new System.Drawing.Point(9, 20);
			this.radioButtonCurrentView.Name = "radioButtonCurrentView";
			this.radioButtonCurrentView.Size = new System.Drawing.Size(84, 17);
			this.radioButtonCurrentView.TabIndex = 0;
			this.radioButtonCurrentView.TabStop = true;
			this.radioButtonCurrentView.Text = "Current view";
			this.radioButtonCurrentView.UseVisualStyleBackColor = true;
			// 
			// chkFormatDGN
			// 
			this.chkFormatDGN.AutoSize = true;
			this.chkFormatDGN.Location = new System.Drawing.Point(164, 291);
			this.chkFormatDGN.Name = "chkFormatDGN";
			this.chkFormatDGN.Size = new System.Drawing.Size(50, 17);
			this.chkFormatDGN.TabIndex = 11;
			this.chkFormatDGN.Text = "DGN";
			this.chkFormatDGN.UseVisualStyleBackColor = true;
			// 
			// chkFormatDWFx
			// 
			this.chkFormatDWFx.AutoSize = true;
			this.chkFormatDWFx.Location = new System.Drawing.Point(164, 268);
			this.chkFormatDWFx.Name = "chkFormatDWFx";
			this.chkFormatDWFx.Size = new System.Drawing.Size(56, 17);
			this.chkFormatDWFx.TabIndex = 9;
			this.chkFormatDWFx.Text = "DWFx";
			this.chkFormatDWFx.UseVisualStyleBackColor = true;
			// 
			// chkFormatDWF
			// 
			this.chkFormatDWF.AutoSize = true;
			this.chkFormatDWF.Location = new System.Drawing.Point(164, 245);
			this.chkFormatDWF.Name = "chkFormatDWF";
			this.chkFormatDWF.Size = new System.Drawing.Size(51, 17);
			this.chkFormatDWF.TabIndex = 10;
			this.chkFormatDWF.Text = "DWF";
			this.chkFormatDWF.UseVisualStyleBackColor = true;
			// 
			// chkFormatSAT
			// 
			this.chkFormatSAT.AutoSize = true;
			this.chkFormatSAT.Location = new System.Drawing.Point(11, 292);
			this.chkFormatSAT.Name = "chkFormatSAT";
			this.chkFormatSAT.Size = new System.Drawing.Size(47, 17);
			this.chkFormatSAT.TabIndex = 9;
			this.chkFormatSAT.Text = "SAT";
			this.chkFormatSAT.UseVisualStyleBackColor = true;
			// 
			// chkFormatDXF
			// 
			this.chkFormatDXF.AutoSize = true;
			this.chkFormatDXF.Location = new System.Drawing.Point(11, 269);
			this.chkFormatDXF.Name = "chkFormatDXF";
			this.chkFormatDXF.Size = new System.Drawing.Size(47, 17);
			this.chkFormatDXF.TabIndex = 8;
			this.chkFormatDXF.Text = "DXF";
			this.chkFormatDXF.UseVisualStyleBackColor = true;
			// 
			// chkFormatDWG
			// 
			this.chkFormatDWG.AutoSize = true;
			this.chkFormatDWG.Location = new System.Drawing.Point(11, 246);
			this.chkFormatDWG.Name = "chkFormatDWG";
			this.chkFormatDWG.Size = new System.Drawing.Size(53, 17);
			this.chkFormatDWG.TabIndex = 7;
			this.chkFormatDWG.Text = "DWG";
			this.chkFormatDWG.UseVisualStyleBackColor = true;
			// 
			// labelSaveAs
			// 
			this.labelSaveAs.AutoSize = true;
			this.labelSaveAs.Location = new System.Drawing.Point(10, 79);
			this.labelSaveAs.Name = "labelSaveAs";
			this.labelSaveAs.Size = new System.Drawing.Size(72, 13);
			this.labelSaveAs.TabIndex = 4;
			this.labelSaveAs.Text = "Export Folder:";
			// 
			// buttonBrowser
			// 
			this.buttonBrowser.Location = new System.Drawing.Point(254, 75);
			this.buttonBrowser.Name = "buttonBrowser";
			this.buttonBrowser.Size = new System.Drawing.Size(24, 21);
			this.buttonBrowser.TabIndex = 6;
			this.buttonBrowser.Text = "...";
			this.buttonBrowser.UseVisualStyleBackColor = true;
			this.buttonBrowser.Click += new System.EventHandler(this.buttonBrowser_Click);
			// 
			// chkFormatIFC
			// 
			this.chkFormatIFC.AutoSize = true;
			this.chkFormatIFC.Location = new System.Drawing.Point(164, 221);
			this.chkFormatIFC.Name = "chkFormatIFC";
			this.chkFormatIFC.Size = new System.Drawing.Size(42, 17);
			this.chkFormatIFC.TabIndex = 3;
			this.chkFormatIFC.Text = "IFC";
			this.chkFormatIFC.UseVisualStyleBackColor = true;
			// 
			// textBoxSaveAs
			// 
			this.textBoxSaveAs.Location = new System.Drawing.Point(88, 76);
			this.textBoxSaveAs.Name = "textBoxSaveAs";
			this.textBoxSaveAs.Size = new System.Drawing.Size(166, 20);
			this.textBoxSaveAs.TabIndex = 5;
			this.textBoxSaveAs.TextChanged += new System.EventHandler(this.textBoxSaveAs_TextChanged);
			// 
			// lnkLogout
			// 
			this.lnkLogout.AutoSize = true;
			this.lnkLogout.Location = new System.Drawing.Point(276, 9);
			this.lnkLogout.Name = "lnkLogout";
			this.lnkLogout.Size = new System.Drawing.Size(40, 13);
			this.lnkLogout.TabIndex = 3;
			this.lnkLogout.TabStop = true;
			this.lnkLogout.Text = "Logout";
			this.lnkLogout.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLogout_LinkClicked);
			// 
			// MainForm
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(321, 375);
			this.Controls.Add(this.lnkLogout);
			this.Controls.Add(this.groupBoxOperation);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MainForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Dorlefen - Export";
			this.groupBoxOperation.ResumeLayout(false);
			this.groupBoxOperation.PerformLayout();
			this.groupBoxRange.ResumeLayout(false);
			this.groupBoxRange.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		/// <summary>
		/// Disposed in Dispose when it is set.
		/// </summary>
		private IContainer components;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.GroupBox groupBoxOperation;
		private System.Windows.Forms.CheckBox chkFormatIFC;
		private System.Windows.Forms.Label labelSaveAs;
		private System.Windows.Forms.Button buttonBrowser;
		private System.Windows.Forms.TextBox textBoxSaveAs;
		private System.Windows.Forms.CheckBox chkFormatDWG;
		private System.Windows.Forms.CheckBox chkFormatDXF;
		private System.Windows.Forms.CheckBox chkFormatDWF;
		private System.Windows.Forms.CheckBox chkFormatSAT;
		private System.Windows.Forms.CheckBox chkFormatDWFx;
		private System.Windows.Forms.CheckBox chkFormatDGN;
		private System.Windows.Forms.GroupBox groupBoxRange;
		private System.Windows.Forms.Button buttonSelectViews;
		private System.Windows.Forms.RadioButton radioButtonSelectView;
		private System.Windows.Forms.RadioButton radioButtonCurrentView;
		private System.Windows.Forms.LinkLabel lnkSettingsDGN;
		private System.Windows.Forms.LinkLabel lnkSettingsDWFx;
		private System.Windows.Forms.LinkLabel lnkSettingsDWF;
		private System.Windows.Forms.LinkLabel lnkSettingsDXF;
		private System.Windows.Forms.LinkLabel lnkSettingsDWG;
		private System.Windows.Forms.LinkLabel lnkSettingsIFC;
		private System.Windows.Forms.CheckBox chkFormatPDF;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Items are project JObjects taken from the selected organisation.
		/// </summary>
		private System.Windows.Forms.ComboBox projectComboBox;
		/// <summary>
		/// Items are organisation name strings taken from upload_hierarchy.
		/// </summary>
		private System.Windows.Forms.ComboBox organisationComboBox;
		private System.Windows.Forms.LinkLabel lnkLogout;
		private System.Windows.Forms.Button button1;

	}
}
