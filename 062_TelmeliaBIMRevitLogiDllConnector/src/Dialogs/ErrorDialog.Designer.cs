namespace Telmelia.BIM.Revit.LogiDll.Connector.Dialogs
{
    partial class ErrorDialog
    {
        /// <summary>
        ///  Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        ///  Erforderliche Methode für die Designerunterstützung.
        ///  Der Inhalt der Methode kann nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            imgError = new System.Windows.Forms.PictureBox();
            txtDetails = new System.Windows.Forms.TextBox();
            txtErrorMessage = new System.Windows.Forms.TextBox();
            btnDetail = new System.Windows.Forms.Button();
            btnOk = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)imgError).BeginInit();
            SuspendLayout();
            // 
            // imgError
            // 
            imgError.Image = Properties.Resources.ErrorImage;
            imgError.InitialImage = Properties.Resources.ErrorImage;
            imgError.Location = new System.Drawing.Point(8, 9);
            imgError.Name = "imgError";
            imgError.Size = new System.Drawing.Size(43, 42);
            imgError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            imgError.TabIndex = 0;
            imgError.TabStop = false;
            // 
            // txtDetails
            // 
            txtDetails.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtDetails.Location = new System.Drawing.Point(12, 98);
            txtDetails.Multiline = true;
            txtDetails.Name = "txtDetails";
            txtDetails.ReadOnly = true;
            txtDetails.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            txtDetails.Size = new System.Drawing.Size(409, 183);
            txtDetails.TabIndex = 5;
            txtDetails.Visible = false;
            // 
            // txtErrorMessage
            // 
            txtErrorMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtErrorMessage.Location = new System.Drawing.Point(56, 9);
            txtErrorMessage.Multiline = true;
            txtErrorMessage.Name = "txtErrorMessage";
            txtErrorMessage.ReadOnly = true;
            txtErrorMessage.Size = new System.Drawing.Size(369, 56);
            txtErrorMessage.TabIndex = 6;
            txtErrorMessage.Text = "{txtErrorMessage}";
            // 
            // btnDetail
            // 
            btnDetail.AutoSize = true;
            btnDetail.Location = new System.Drawing.Point(12, 70);
            btnDetail.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            btnDetail.Name = "btnDetail";
            btnDetail.Size = new System.Drawing.Size(87, 23);
            btnDetail.TabIndex = 7;
            btnDetail.Text = "{btnDetail}";
            btnDetail.UseVisualStyleBackColor = true;
            btnDetail.Click += btnDetail_Click;
            // 
            // btnOk
            // 
            btnOk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnOk.AutoSize = true;
            btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnOk.Location = new System.Drawing.Point(348, 70);
            btnOk.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(73, 23);
            btnOk.TabIndex = 8;
            btnOk.Text = "{btnOk}";
            btnOk.UseVisualStyleBackColor = true;
            // 
            // ErrorDialog
            // 
            AcceptButton = btnOk;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoSize = true;
            AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            ClientSize = new System.Drawing.Size(433, 293);
            ControlBox = false;
            Controls.Add(btnOk);
            Controls.Add(btnDetail);
            Controls.Add(txtErrorMessage);
            Controls.Add(txtDetails);
            Controls.Add(imgError);
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(348, 134);
            Name = "ErrorDialog";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "{ErrorDialog}";
            TopMost = true;
            VisibleChanged += ErrorDialog_DetailShowHide;
            ((System.ComponentModel.ISupportInitialize)imgError).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox imgError;
        private System.Windows.Forms.TextBox txtDetails;
        private System.Windows.Forms.TextBox txtErrorMessage;
        private System.Windows.Forms.Button btnDetail;
        private System.Windows.Forms.Button btnOk;
    }
}
