using System.Windows.Forms;

namespace LorviVia.BIMProject.RevitAddin
{
    /// <summary>
    /// Shows the progress of an export; the host's Idling handler passes the progress in.
    /// </summary>
    public class ProgressForm : Form
    {
        private readonly ProgressBar mProgressBar = new ProgressBar { Dock = DockStyle.Fill, Minimum = 0, Maximum = 100 };

        public ProgressForm(string caption)
        {
            Text = caption;
            Width = 400;
            Height = 80;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(mProgressBar);
        }

        public int Progress
        {
            get { return mProgressBar.Value; }
        }

        /// <summary>Shows the progress, kept within 0 to 100.</summary>
        public void UpdateProgress(int progress)
        {
            mProgressBar.Value = System.Math.Max(mProgressBar.Minimum, System.Math.Min(mProgressBar.Maximum, progress));
        }
    }
}
