/*
 * Error window that shows a given message and the exception's stack trace. The trace sits in a
 * details box that starts hidden. Every visibility change translates the captions and collapses
 * the details, and the detail button toggles them.
 */
using System;
using System.Windows.Forms;
using Telmelia.BIM.Revit.LogiDll.Connector.Properties;
using Telmelia.Framework.Translation;

namespace Telmelia.BIM.Revit.LogiDll.Connector.Dialogs
{
    public partial class ErrorDialog : Form
    {
        public ErrorDialog(Exception exception, string errorDialogText)
        {
            if(exception == null)
            {
                throw new ArgumentNullException(nameof(exception));
            }

            InitializeComponent();

            txtErrorMessage.Text = errorDialogText ?? throw new ArgumentNullException(nameof(errorDialogText));
            // Only the stack trace is shown, not the exception message or inner exceptions; it is
            // null for an exception that was never thrown.
            txtDetails.Text      = exception.StackTrace;
        }

        private void ShowErrorBox(bool showErrorBox)
        {
            if(showErrorBox)
            {
                txtDetails.Visible = true;
                btnDetail.Text = GlobalTranslation.Instance.Tx("Details verstecken", 1000, 315);
            }
            else
            {
                txtDetails.Visible = false;
                btnDetail.Text = GlobalTranslation.Instance.Tx("Details anzeigen", 1000, 316);
            }
        }

        /// <summary>
        /// Wired to VisibleChanged, so it runs on both show and hide and resets the details to
        /// collapsed each time.
        /// </summary>
        private void ErrorDialog_DetailShowHide(object sender, EventArgs e)
        {
            Text = GlobalTranslation.Instance.Tx("Error", 1000, 317);
            btnOk.Text = GlobalTranslation.Instance.Tx("Ok", 1000, 318);

            ShowErrorBox(false);
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            ShowErrorBox(!txtDetails.Visible);
        }
    }
}
