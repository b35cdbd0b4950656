/*
 * Shows Revit task dialogs under the shared error title and defines WinForms controls that paint
 * their text with ClearType grid fitting. Each helper in MSG picks resource strings and hands them
 * to LaunchTaskDialog, which builds, shows and disposes one dialog per call. The
 * connection-failure helper builds a help link from Config.WebSiteUrl and the language code from
 * Config.GetLanguage, and places it as an anchor in the dialog's content.
 */
using Autodesk.RaaS.RevitAddin;
using Autodesk.RaaS.RevitAddin.Properties;
using Autodesk.Revit.UI;
using System;
using System.Windows.Forms;

namespace Autodesk.RaaS.RevitAddin 
{
    static class MSG
    {
        /// <summary>
        /// Show to save project message
        /// </summary>
        public static void ShowSaveProjectMsg()
        {
            CustomizeTaskDialog.LaunchTaskDialog(Resources.STR_ERROR_TITLE,
                                                 Resources.STR_WT_SAVE,
                                                 null);
        }

        /// <summary>
        /// Show error message
        /// </summary>
        public static void ShowErrorMessage(string instruction, string expandtext = null)
        {
            CustomizeTaskDialog.LaunchTaskDialog(Resources.STR_ERROR_TITLE,
                                                 instruction,
                                                 expandtext);
        }

        /// <summary>
        /// Show connection failure message
        /// </summary>
        public static void ShowConnectionFailure()
        {
            // Invariant culture formats the URL the same under any UI locale; if WebSiteUrl is
            // unset, String.Format treats the null as empty, so the link begins with
            // "/redirect.aspx".
            string helpURL = String.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "{0}/redirect.aspx?id=cldhelp&lang={1}", Config.WebSiteUrl, Config.GetLanguage());
            
            // The detail text comes first, then a newline, then the anchor whose caption is the
            // "more" resource string.
            string hypertxt = Resources.STR_ERROR_CONNECT_DETAIL + "\n" + String.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "<a href=\"{0}/\">", helpURL) + Resources.STR_ERROR_CONNECT_MORE + "</a>";

            CustomizeTaskDialog.LaunchTaskDialog(Resources.STR_ERROR_TITLE,
                                                 Resources.STR_ERROR_CONNECT,
                                                 hypertxt);
        }
    }

    static class CustomizeTaskDialog
    {
        /// <summary>
        /// Show message with specified title, instruction and expanded text
        /// </summary>
        /// <param name="title">Message title</param>
        /// <param name="instruction">Instruction string</param>
        /// <param name="expandedtext">expanded text</param>
        public static void LaunchTaskDialog(string title, string instruction, string expandedtext)
        {
            // The using block disposes the dialog once Show returns, which happens after the user
            // closes it.
            using (TaskDialog dialog = new TaskDialog(title)) {
                dialog.MainInstruction = instruction;
                // ShowSaveProjectMsg, and ShowErrorMessage when called without expanded text, pass
                // null here.
                dialog.MainContent = expandedtext;
                // Keeps Revit from prefixing the title, so it shows exactly the given string.
                dialog.TitleAutoPrefix = false;
                dialog.CommonButtons = TaskDialogCommonButtons.Close;
                dialog.Show();
            }
        }
    }
    public class RaaSLabel : System.Windows.Forms.Label
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            // The hint is set before base.OnPaint so the base draws the text with it; the three
            // classes below repeat this for their own control types.
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            base.OnPaint(e);
        }
    }
    public class RaaSButton : System.Windows.Forms.Button
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            base.OnPaint(e);
        }
    }
    public class RaaSCheckBox : System.Windows.Forms.CheckBox
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            base.OnPaint(e);
        }
    }
    public class RaaSLinkLabel : System.Windows.Forms.LinkLabel
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            base.OnPaint(e);
        }
    }
}
