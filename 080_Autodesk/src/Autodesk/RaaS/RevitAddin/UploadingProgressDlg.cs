using System;
using System.Drawing;
using System.Windows.Forms;
using Autodesk.RaaS.RevitAddin.Properties;

namespace Autodesk.RaaS.RevitAddin
{
    /// <summary>
    /// The progress notice of a render request: mode 0 while the views are exported, mode 1 while the
    /// exports are uploaded and the jobs created. Closing only hides it, so it can be shown again; it
    /// hides itself once every upload thread has ended.
    /// </summary>
    public class UploadingProgressDlg : Form
    {
        public UploadingProgressDlg(int mode)
        {
            Text = Resources.STR_UPLOADING;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 70);
            var loading = new PictureBox { Image = Resources.loading, Size = new Size(32, 32), Location = new Point(12, 19) };
            var text = new RaaSLabel { Text = mode == 0 ? Resources.STR_UPLOADING_TRANSLATE : Resources.STR_UPLOADING_UPLOAD, AutoSize = true, Location = new Point(56, 27) };
            Controls.Add(loading);
            Controls.Add(text);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }

        /// <summary>Called from the last upload thread to end: hides the notice on its own thread.</summary>
        public void CompleteAllThreads()
        {
            if (IsHandleCreated && InvokeRequired)
                BeginInvoke(new Action(Hide));
            else
                Hide();
        }
    }
}
