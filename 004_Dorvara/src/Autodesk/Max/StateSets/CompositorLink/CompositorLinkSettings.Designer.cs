namespace Autodesk.Max.StateSets.CompositorLink
{
    partial class CompositorLinkSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        internal System.Windows.Forms.TextBox filePathBox;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Button updateLinkButton;
        internal System.Windows.Forms.Button resetLinkButton;
        internal System.Windows.Forms.CheckBox cameras;
        internal System.Windows.Forms.CheckBox lights;
        internal System.Windows.Forms.CheckBox solids;
        internal System.Windows.Forms.CheckBox nulls;
        internal System.Windows.Forms.CheckBox footage;
        private System.Windows.Forms.Label globalScaleLabel;
        internal System.Windows.Forms.NumericUpDown globalScaleSpinner;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && (components != null) )
            {
                components.Dispose();
            }

            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompositorLinkSettings));
            this.filePathBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.updateLinkButton = new System.Windows.Forms.Button();
            this.resetLinkButton = new System.Windows.Forms.Button();
            this.cameras = new System.Windows.Forms.CheckBox();
            this.lights = new System.Windows.Forms.CheckBox();
            this.solids = new System.Windows.Forms.CheckBox();
            this.nulls = new System.Windows.Forms.CheckBox();
            this.footage = new System.Windows.Forms.CheckBox();
            this.globalScaleLabel = new System.Windows.Forms.Label();
            this.globalScaleSpinner = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.globalScaleSpinner)).BeginInit();
            this.SuspendLayout();
            // 
            // filePathBox
            // 
            resources.ApplyResources(this.filePathBox, "filePathBox");
            this.filePathBox.Name = "filePathBox";
            this.filePathBox.ReadOnly = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // updateLinkButton
            // 
            resources.ApplyResources(this.updateLinkButton, "updateLinkButton");
            this.updateLinkButton.Name = "updateLinkButton";
            this.updateLinkButton.UseVisualStyleBackColor = true;
            this.updateLinkButton.Click += new System.EventHandler(this.updateLinkButton_Click);
            // 
            // resetLinkButton
            // 
            resources.ApplyResources(this.resetLinkButton, "resetLinkButton");
            this.resetLinkButton.Name = "resetLinkButton";
            this.resetLinkButton.UseVisualStyleBackColor = true;
            this.resetLinkButton.Click += new System.EventHandler(this.resetLinkButton_Click);
            // 
            // cameras
            // 
            resources.ApplyResources(this.cameras, "cameras");
            this.cameras.Checked = true;
            this.cameras.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cameras.Name = "cameras";
            this.cameras.UseVisualStyleBackColor = true;
            this.cameras.CheckedChanged += new System.EventHandler(this.cameras_CheckedChanged);
            // 
            // lights
            // 
            resources.ApplyResources(this.lights, "lights");
            this.lights.Checked = true;
            this.lights.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lights.Name = "lights";
            this.lights.UseVisualStyleBackColor = true;
            this.lights.CheckedChanged += new System.EventHandler(this.lights_CheckedChanged);
            // 
            // solids
            // 
            resources.ApplyResources(this.solids, "solids");
            this.solids.Checked = true;
            this.solids.CheckState = System.Windows.Forms.CheckState.Checked;
            this.solids.Name = "solids";
            this.solids.UseVisualStyleBackColor = true;
            this.solids.CheckedChanged += new System.EventHandler(this.solids_CheckedChanged);
            // 
            // nulls
            // 
            resources.ApplyResources(this.nulls, "nulls");
            this.nulls.Checked = true;
            this.nulls.CheckState = System.Windows.Forms.CheckState.Checked;
            this.nulls.Name = "nulls";
            this.nulls.UseVisualStyleBackColor = true;
            this.nulls.CheckedChanged += new System.EventHandler(this.nulls_CheckedChanged);
            // 
            // footage
            // 
            resources.ApplyResources(this.footage, "footage");
            this.footage.Checked = true;
            this.footage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.footage.Name = "footage";
            this.footage.UseVisualStyleBackColor = true;
            this.footage.CheckedChanged += new System.EventHandler(this.footage_CheckedChanged);
            // 
            // globalScaleLabel
            // 
            resources.ApplyResources(this.globalScaleLabel, "globalScaleLabel");
            this.globalScaleLabel.Name = "globalScaleLabel";
            // 
            // globalScaleSpinner
            // 
            this.globalScaleSpinner.DecimalPlaces = 3;
            this.globalScaleSpinner.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.globalScaleSpinner, "globalScaleSpinner");
            this.globalScaleSpinner.Name = "globalScaleSpinner";
            this.globalScaleSpinner.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.globalScaleSpinner.ValueChanged += new System.EventHandler(this.globalScaleSpinner_ValueChanged);
            this.globalScaleSpinner.Enter += new System.EventHandler(this.globalScaleSpinner_Enter);
            this.globalScaleSpinner.Leave += new System.EventHandler(this.globalScaleSpinner_Leave);
            // 
            // CompositorLinkSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.globalScaleSpinner);
            this.Controls.Add(this.globalScaleLabel);
            this.Controls.Add(this.footage);
            this.Controls.Add(this.nulls);
            this.Controls.Add(this.solids);
            this.Controls.Add(this.lights);
            this.Controls.Add(this.cameras);
            this.Controls.Add(this.resetLinkButton);
            this.Controls.Add(this.updateLinkButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.filePathBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "CompositorLinkSettings";
            ((System.ComponentModel.ISupportInitialize)(this.globalScaleSpinner)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
