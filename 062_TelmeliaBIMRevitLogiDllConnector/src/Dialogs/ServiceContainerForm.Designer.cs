namespace Telmelia.BIM.Revit.LogiDll.Connector.Dialogs
{
    partial class ServiceContainerForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            lblStateText = new System.Windows.Forms.Label();
            pbWaitForAPI = new System.Windows.Forms.ProgressBar();
            lblPath = new System.Windows.Forms.Label();
            pnWaitForAPI = new System.Windows.Forms.Panel();
            pnWaitForAPI.SuspendLayout();
            SuspendLayout();
            // 
            // lblStateText
            // 
            lblStateText.AutoSize = true;
            lblStateText.Dock = System.Windows.Forms.DockStyle.Top;
            lblStateText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblStateText.Location = new System.Drawing.Point(0, 0);
            lblStateText.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblStateText.Name = "lblStateText";
            lblStateText.Padding = new System.Windows.Forms.Padding(10, 10, 10, 0);
            lblStateText.Size = new System.Drawing.Size(123, 30);
            lblStateText.TabIndex = 0;
            lblStateText.Text = "{lblStateText}";
            // 
            // pbWaitForAPI
            // 
            pbWaitForAPI.Dock = System.Windows.Forms.DockStyle.Top;
            pbWaitForAPI.Location = new System.Drawing.Point(12, 12);
            pbWaitForAPI.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            pbWaitForAPI.Name = "pbWaitForAPI";
            pbWaitForAPI.Size = new System.Drawing.Size(696, 35);
            pbWaitForAPI.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            pbWaitForAPI.TabIndex = 1;
            // 
            // lblPath
            // 
            lblPath.AutoSize = true;
            lblPath.Dock = System.Windows.Forms.DockStyle.Top;
            lblPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblPath.Location = new System.Drawing.Point(0, 30);
            lblPath.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblPath.Name = "lblPath";
            lblPath.Padding = new System.Windows.Forms.Padding(10, 10, 10, 0);
            lblPath.Size = new System.Drawing.Size(87, 30);
            lblPath.TabIndex = 2;
            lblPath.Text = "{lblPath}";
            // 
            // pnWaitForAPI
            // 
            pnWaitForAPI.AutoSize = true;
            pnWaitForAPI.Controls.Add(pbWaitForAPI);
            pnWaitForAPI.Dock = System.Windows.Forms.DockStyle.Top;
            pnWaitForAPI.Location = new System.Drawing.Point(0, 60);
            pnWaitForAPI.Name = "pnWaitForAPI";
            pnWaitForAPI.Padding = new System.Windows.Forms.Padding(12, 12, 12, 8);
            pnWaitForAPI.Size = new System.Drawing.Size(720, 55);
            pnWaitForAPI.TabIndex = 3;
            // 
            // ServiceContainerForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoSize = true;
            ClientSize = new System.Drawing.Size(720, 121);
            ControlBox = false;
            Controls.Add(pnWaitForAPI);
            Controls.Add(lblPath);
            Controls.Add(lblStateText);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ServiceContainerForm";
            ShowIcon = false;
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "{ServiceContainerForm}";
            FormClosing += ServiceContainerForm_FormClosing;
            Load += ServiceContainerForm_Load;
            Shown += ServiceContainerForm_Shown;
            pnWaitForAPI.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblStateText;
        private System.Windows.Forms.ProgressBar pbWaitForAPI;
        private System.Windows.Forms.Label lblPath;
        private System.Windows.Forms.Panel pnWaitForAPI;
    }
}
