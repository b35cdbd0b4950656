/*
 * Watches a message box's window messages and journals a Click on the pressed button by name. On
 * playback it turns that name back into the dialog button id and presses the button through the
 * base class.
 */
using System;

using AddInJournalEngine;

namespace AddInJournalClient
{
    /// <summary>
    /// Provide journaling support to System message box.
    /// </summary>
    /// <remarks>TaskDialog styled message box isn't supported now.</remarks>
    internal class JournalMessageBox : JournalNativeWindow
    {
        protected override void OnWinProc(IntPtr hWnd, int msg, int wParam, IntPtr lParam)
        {
            try
            {
                if (msg == WindowsAPI.WM_COMMAND)
                {
                    // For WM_COMMAND, the low word of wParam carries the id of the sending
                    // control. Only ids 1 through 7, the range MsgBoxIdEnum covers, are recorded.
                    int buttonKey = WindowsAPI.LowWord(wParam);
                    if (buttonKey >= 1 && buttonKey <= 7)
                    {
                        // The enum is written by name; for example, id 6 is journaled as
                        // Click(Yes).
                        Record("Click", (MsgBoxIdEnum)buttonKey);
                    }
                }
            }
            catch (Exception ex)
            {
                JournalWriter.WriteComment(ex.ToString());
            }
        }

        private void Click(string controlId)
        {
            // Reverses the recording: "Yes" parses to 6, which is the id ClickDialogButton looks
            // up with GetDlgItem.
            int buttonId = (int)Enum.Parse(typeof(MsgBoxIdEnum), controlId);
            ClickDialogButton(buttonId);
        }

        private enum MsgBoxIdEnum
        {
            OK = 1,
            Cancel = 2,
            Abort = 3,
            Retry = 4,
            Ignore = 5,
            Yes = 6,
            No = 7,
        }
    }
}
