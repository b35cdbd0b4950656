namespace Revit.SDK.Samples.ImportExport.CS
{
    public partial class DorlefenUploadForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static System.Windows.Forms.Label Header(string text)
        {
            return new System.Windows.Forms.Label { Text = text, AutoSize = true, Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont, System.Drawing.FontStyle.Bold) };
        }

        /// <summary>
        /// The new files table: a header row, then one row a file (name, originator, volume, level,
        /// doctype, role, file number, suitability).
        /// </summary>
        private void InitializeNewFilesTable()
        {
            this.label1 = Header("File");
            this.label2 = Header("Originator");
            this.label3 = Header("Volume");
            this.label4 = Header("Level");
            this.label5 = Header("Doctype");
            this.label6 = Header("Role");
            this.label7 = Header("Number");
            this.label8 = Header("Suitability");
            this.tableNewFiles.AutoSize = true;
            this.tableNewFiles.ColumnCount = 8;
            for (int i = 0; i < 8; i++)
            {
                this.tableNewFiles.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            }
            this.tableNewFiles.RowCount = 1;
            this.tableNewFiles.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableNewFiles.Controls.Add(this.label1, 0, 0);
            this.tableNewFiles.Controls.Add(this.label2, 1, 0);
            this.tableNewFiles.Controls.Add(this.label3, 2, 0);
            this.tableNewFiles.Controls.Add(this.label4, 3, 0);
            this.tableNewFiles.Controls.Add(this.label5, 4, 0);
            this.tableNewFiles.Controls.Add(this.label6, 5, 0);
            this.tableNewFiles.Controls.Add(this.label7, 6, 0);
            this.tableNewFiles.Controls.Add(this.label8, 7, 0);
            this.tableNewFiles.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableNewFiles.Name = "tableNewFiles";
            this.panel1.Controls.Add(this.tableNewFiles);
        }

        /// <summary>
        /// The existing files table: a header row, then one row a file (name, suitability, version
        /// action, change notes, keep checked out).
        /// </summary>
        private void InitializeExistingFilesTable()
        {
            this.label16 = Header("File");
            this.label18 = Header("Suitability");
            this.label19 = Header("Version");
            this.label20 = Header("Change notes");
            this.label21 = Header("Keep checked out");
            this.tableExistingFiles.AutoSize = true;
            this.tableExistingFiles.ColumnCount = 5;
            for (int i = 0; i < 5; i++)
            {
                this.tableExistingFiles.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            }
            this.tableExistingFiles.RowCount = 1;
            this.tableExistingFiles.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableExistingFiles.Controls.Add(this.label16, 0, 0);
            this.tableExistingFiles.Controls.Add(this.label18, 1, 0);
            this.tableExistingFiles.Controls.Add(this.label19, 2, 0);
            this.tableExistingFiles.Controls.Add(this.label20, 3, 0);
            this.tableExistingFiles.Controls.Add(this.label21, 4, 0);
            this.tableExistingFiles.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableExistingFiles.Name = "tableExistingFiles";
            this.panel2.Controls.Add(this.tableExistingFiles);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblFolder = new System.Windows.Forms.Label();
            this.containerComboBox = new System.Windows.Forms.ComboBox();
            this.uploadTabs = new System.Windows.Forms.TabControl();
            this.tabNewFiles = new System.Windows.Forms.TabPage();
            this.tabExistingFiles = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableNewFiles = new System.Windows.Forms.TableLayoutPanel();
            this.tableExistingFiles = new System.Windows.Forms.TableLayoutPanel();
            this.linkSetAllTags = new System.Windows.Forms.LinkLabel();
            this.tableTagAll = new System.Windows.Forms.TableLayoutPanel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.tableSetAllExisting = new System.Windows.Forms.TableLayoutPanel();
            this.label11 = new System.Windows.Forms.Label();
            this.btnAddFiles = new System.Windows.Forms.Button();
            this.btnUpload = new System.Windows.Forms.Button();
            this.lblProgress = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // header: logo (blank placeholder), folder picker
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Height = 40;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel1_Paint);
            this.pictureBox1.Size = new System.Drawing.Size(120, 32);
            this.pictureBox1.Name = "pictureBox1";
            this.lblFolder.Text = "Upload to folder:";
            this.lblFolder.AutoSize = true;
            this.lblFolder.Name = "lblFolder";
            this.containerComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.containerComboBox.Width = 300;
            this.containerComboBox.Name = "containerComboBox";
            this.containerComboBox.SelectedIndexChanged += new System.EventHandler(this.containerComboBox_SelectedIndexChanged);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblFolder, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.containerComboBox, 2, 0);
            // new files tab: set-all-tags row above the table
            this.linkSetAllTags.Text = "Set tags of all files:";
            this.linkSetAllTags.AutoSize = true;
            this.linkSetAllTags.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSetAllTags.Name = "linkSetAllTags";
            this.tableTagAll.ColumnCount = 7;
            this.tableTagAll.RowCount = 1;
            this.tableTagAll.AutoSize = true;
            this.tableTagAll.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableTagAll.Name = "tableTagAll";
            this.panel1.AutoScroll = true;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.InitializeNewFilesTable();
            this.tabNewFiles.Text = "New Files";
            this.tabNewFiles.Name = "tabNewFiles";
            this.tabNewFiles.Controls.Add(this.panel1);
            this.tabNewFiles.Controls.Add(this.tableTagAll);
            this.tabNewFiles.Controls.Add(this.linkSetAllTags);
            // existing files tab
            this.linkLabel1.Text = "Set all existing files:";
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkLabel1.Name = "linkLabel1";
            this.tableSetAllExisting.ColumnCount = 5;
            this.tableSetAllExisting.RowCount = 1;
            this.tableSetAllExisting.AutoSize = true;
            this.tableSetAllExisting.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableSetAllExisting.Name = "tableSetAllExisting";
            this.panel2.AutoScroll = true;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Name = "panel2";
            this.InitializeExistingFilesTable();
            this.tabExistingFiles.Text = "Existing Files";
            this.tabExistingFiles.Name = "tabExistingFiles";
            this.tabExistingFiles.Controls.Add(this.panel2);
            this.tabExistingFiles.Controls.Add(this.tableSetAllExisting);
            this.tabExistingFiles.Controls.Add(this.linkLabel1);
            this.uploadTabs.Controls.Add(this.tabNewFiles);
            this.uploadTabs.Controls.Add(this.tabExistingFiles);
            this.uploadTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uploadTabs.Name = "uploadTabs";
            // footer
            this.label11.Text = "Files are uploaded to the selected project's file vault.";
            this.label11.AutoSize = true;
            this.label11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label11.Name = "label11";
            this.lblProgress.AutoSize = true;
            this.lblProgress.Visible = false;
            this.lblProgress.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblProgress.Name = "lblProgress";
            this.btnAddFiles.Text = "Add Files";
            this.btnAddFiles.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnAddFiles.Name = "btnAddFiles";
            this.btnUpload.Text = "Upload";
            this.btnUpload.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // form
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.uploadTabs);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.btnAddFiles);
            this.Controls.Add(this.btnUpload);
            this.Name = "DorlefenUploadForm";
            this.Text = "Upload to Dorlefen";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
