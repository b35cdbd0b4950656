/*
 * Fixed-size error dialog built in code by InitializeComponent, with its title, body and button
 * texts read from the form's resources. The caller sets UserName before showing it. The button
 * opens the configured web site's index page with that name as the uid query value, then closes
 * the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Text;
using Autodesk.RaaS.RevitAddin.Properties;

namespace Autodesk.RaaS.RevitAddin
{
    /// <summary>
    /// This is RaaSAddin's Render Image/RenderImageTo error dialog.
    /// </summary>
    public class RenderErrorDlg : Form
    {
        private System.ComponentModel.IContainer components;
        RaaSLabel label_Title;
        RaaSLabel label_body;
        RaaSButton button_signin;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RenderErrorDlg));
            this.label_Title = new RaaSLabel();
            this.label_body = new RaaSLabel();
            this.button_signin = new RaaSButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Title
            // 
            this.label_Title.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label_Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
            this.label_Title.Location = new System.Drawing.Point(15, 15);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new System.Drawing.Size(341, 25);
            this.label_Title.TabIndex = 0;
            this.label_Title.Text = resources.GetString("label_Title.Text");
            // 
            // label_body
            // 
            this.label_body.Location = new System.Drawing.Point(15, 52);
            this.label_body.Name = "label_body";
            this.label_body.Size = new System.Drawing.Size(341, 54);
            this.label_body.TabIndex = 1;
            this.label_body.Text = resources.GetString("label_body.Text");
            // 
            // button_signin
            // 
            this.button_signin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(41)))), ((int)(((byte)(41)))));
            this.button_signin.Location = new System.Drawing.Point(232, 15);
            this.button_signin.Name = "button_signin";
            this.button_signin.Size = new System.Drawing.Size(127, 25);
            this.button_signin.TabIndex = 2;
            this.button_signin.Text = resources.GetString("button_signin.Text");
            this.button_signin.UseVisualStyleBackColor = true;
            this.button_signin.Click += new System.EventHandler(this.button_signin_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.panel1.Controls.Add(this.button_signin);
            this.panel1.Location = new System.Drawing.Point(0, 122);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(372, 55);
            this.panel1.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(0, 120);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(372, 2);
            this.label1.TabIndex = 4;
            // 
            // RenderErrorDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(372, 177);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label_body);
            this.Controls.Add(this.label_Title);
            this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RenderErrorDlg";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = resources.GetString("title");
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// InitializeComponent must run before any control field is touched, since it creates them
        /// all.
        /// </summary>
        public RenderErrorDlg()
        {
            InitializeComponent();
        }

        public string UserName { get; set; }

        private void button_signin_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(Config.WebSiteUrl + "/index.aspx?uid=" + UserName);
            Close();
        }
    }
}
