/*
 * Shows progress in a small WinForms window by forwarding each IProgressDisplay operation to the
 * bar and label that InitializeComponent builds. Every change is followed by Application.DoEvents
 * so the window repaints even while the caller keeps the UI thread busy with its own work.
 */
using System;
using System.Windows.Forms;

namespace Telmelia.Framework.Core.Windows.Progress
{
    public sealed partial class ProgressDisplayForm : Form, IProgressDisplay
    {
        /// <summary>
        /// Calling this() first runs InitializeComponent, so lblText and progbarmain exist before
        /// they are set here.
        /// </summary>
        public ProgressDisplayForm(String title, String text, String textInBar)
            : this()
        {
            this.Text = title;
            lblText.Text = text;
            progbarmain.Text = textInBar;
            Application.DoEvents();
        }

        public ProgressDisplayForm()
        {
            InitializeComponent();
            Application.DoEvents();
        }

        public void Reset()
        {
            progbarmain.Value = progbarmain.Minimum;
            Application.DoEvents();
        }

        public void Step()
        {
            // ProgressBar.Value throws ArgumentOutOfRangeException outside Minimum to Maximum, so
            // stepping past Maximum throws rather than clamping.
            progbarmain.Value += 1;
            Application.DoEvents();
        }

        public void Step(int delta)
        {
            progbarmain.Value += delta;
            Application.DoEvents();
        }

        public int Maximum
        {
            get { return progbarmain.Maximum; }
            set {
                progbarmain.Maximum = value;
                Application.DoEvents();
            }
        }

        public int Minimum
        {
            get { return progbarmain.Minimum; }
            set {
                progbarmain.Minimum = value;
                Application.DoEvents();
            }
        }

        public int CurrentValue
        {
            get { return progbarmain.Value; }
            set {
                progbarmain.Value = value;
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Because this hides Form.Show with new, only calls made through a ProgressDisplayForm
        /// reference also bring the form to front and pump messages.
        /// </summary>
        public new void Show()
        {
            base.Show();
            this.BringToFront();
            Application.DoEvents();
        }
    }
}
