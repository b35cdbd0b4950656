/*
 * Implements IProgressDisplay's Hide and Visible explicitly by passing them straight to the form's
 * own Hide method and Visible property.
 */
using System;
using System.Windows.Forms;

namespace Telmelia.Framework.Core.Windows.Progress
{
    public sealed partial class ProgressDisplayForm : Form, IProgressDisplay
    {
        void IProgressDisplay.Hide()
        {
            this.Hide();
        }

        bool IProgressDisplay.Visible
        {
            get { return this.Visible; }
            set { this.Visible = value; }
        }
    }
}
