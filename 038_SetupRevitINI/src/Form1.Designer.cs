using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace SetupRevitINI {
    [DesignerGenerated]
    public class Form1 : Form {
        private System.ComponentModel.IContainer components;

        [AccessedThroughProperty("Label1")]
        private Label _Label1;
        
        [DebuggerNonUserCode]
        public Form1() {
            Load += Form1_Load;
            Shown += Form1_Shown;
            __ENCAddToList(this);
            this.InitializeComponent();
        }

        private static List<WeakReference> __ENCList = new List<WeakReference>();

        [DebuggerNonUserCode]
        private static void __ENCAddToList(object value) {
            WeakReference reference = default;
            checked {
                List<WeakReference> list = __ENCList;
                System.Threading.Monitor.Enter(list);
                try {
                    if (__ENCList.Count == __ENCList.Capacity) {
                        int kept = 0;
                        int last = (__ENCList.Count - 1);
                        int index = kept;
                        while (index <= last) {
                            reference = __ENCList[index];
                            if (reference.IsAlive) {
                                if (index != kept) {
                                    __ENCList[kept] = reference;
                                }

                                ++kept;
                            }

                            ++index;
                        }

                        __ENCList.RemoveRange(kept, (__ENCList.Count - kept));
                        __ENCList.Capacity = __ENCList.Count;
                    }

                    __ENCList.Add(new WeakReference(RuntimeHelpers.GetObjectValue(value)));
                } finally {
                    System.Threading.Monitor.Exit(list);
                }
            }
        }
        
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing) {
            try {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally {
                base.Dispose(disposing);
            }
        }
        
        [DebuggerStepThrough]
        private void InitializeComponent() {
            Label1 = new Label();
            this.SuspendLayout();
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            Label1.Location = new System.Drawing.Point(12, 23);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(223, 16);
            Label1.TabIndex = 0;
            Label1.Text = "Auto Setup REVIT Add-In File...";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(246, 62);
            this.Controls.Add(Label1);
            FormBorderStyle = FormBorderStyle.None;
            this.Name = "Form1";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        internal virtual Label Label1 {
            [DebuggerNonUserCode]
            get { return _Label1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set { _Label1 = value; }
        }
        
        private void Form1_Load(object sender, EventArgs e) {
            Screen primaryScreen = Screen.PrimaryScreen;
            this.Left = checked((int)Math.Round((primaryScreen.WorkingArea.Width - Width) / 2d));
            this.Top = checked((int)Math.Round((primaryScreen.WorkingArea.Height - Height) / 2d));
        }
        
        private void Form1_Shown(object sender, EventArgs e) {
            Autodesk.RevitAddIns.RevitAddInManifest revitAddInManifest = new Autodesk.RevitAddIns.RevitAddInManifest();
            Autodesk.RevitAddIns.RevitProduct revitProduct = null;
            foreach (Autodesk.RevitAddIns.RevitProduct product in Autodesk.RevitAddIns.RevitProductUtility.GetAllInstalledRevitProducts()) {
                if (product.InstallLocation.Contains("Structure 2012")) {
                    revitProduct = product;
                    break;
                }
            }
            if (revitProduct == null) {
                MessageBox.Show("No Revit Structure 2012 installed.", "Error");
                Application.Exit();
            } else {
                Autodesk.RevitAddIns.RevitAddInCommand revitAddInCommand = new Autodesk.RevitAddIns.RevitAddInCommand(revitProduct.InstallLocation + "Program\\RevitBranorioLink.dll", Guid.NewGuid(), "RevitBranorioLink.Command", "INDU");
                revitAddInCommand.Description = "Implementation of Data Exchange between Autodesk Revit Structure and BRANORIO Softwares";
                revitAddInCommand.Text = "BRANORIO-Revit Data Exchange";
                revitAddInCommand.VisibilityMode = Autodesk.RevitAddIns.VisibilityMode.NotVisibleInFamily | Autodesk.RevitAddIns.VisibilityMode.NotVisibleInArchitecture;
                revitAddInManifest.AddInCommands.Add(revitAddInCommand);
                if (global::Microsoft.VisualBasic.CompilerServices.Operators.CompareString(revitProduct.Version.ToString(), "Revit2012", false) == 0) {
                    if (System.IO.Directory.Exists(revitProduct.AllUsersAddInFolder))
                        revitAddInManifest.SaveAs(revitProduct.AllUsersAddInFolder + "\\RevitBranorioLink_2012.addin");
                    if (System.IO.Directory.Exists(revitProduct.CurrentUserAddInFolder))
                        revitAddInManifest.SaveAs(revitProduct.CurrentUserAddInFolder + "\\RevitBranorioLink_2012.addin");
                }
                this.Close();
            }
        }
    }
}
