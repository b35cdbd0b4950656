/*
 * Journals a native file dialog. While recording, the window procedure records OK, Cancel and,
 * when the dialog is destroyed, any file name that changed since the last button press. During
 * playback, SelectFile types a path into the dialog and presses OK, and Cancel presses Cancel.
 * m_lastFileName is the state shared between the button branches and the WM_DESTROY check.
 */
using System;
using AddInJournalEngine;

namespace AddInJournalClient
{
    class JournalFileDialog : JournalNativeWindow
    {
        /// <summary>
        /// Full file name read from the dialog at the last OK or Cancel; null until one of them is
        /// pressed.
        /// </summary>
        string m_lastFileName;


        protected override void OnWinProc(IntPtr hWnd, int msg, int wParam, IntPtr lParam)
        {
            try
            {
                if (msg == WindowsAPI.WM_COMMAND)       // a button is clicked
                {
                    // The low word of WM_COMMAND's wParam carries the control id, which is matched
                    // against IDOK and IDCANCEL.
                    int buttonId = WindowsAPI.LowWord(wParam);
                    if (WindowsAPI.IDOK == buttonId)
                    {
                        string fileTitle = null;
                        // Capturing the name at OK lets the WM_DESTROY check see it as unchanged,
                        // so the same selection is not recorded a second time.
                        WindowUtil.GetFileDialogFileName(NativeHandle, ref m_lastFileName, ref fileTitle);
                        Record("SelectFile", m_lastFileName, fileTitle);
                    }
                    else if (WindowsAPI.IDCANCEL == buttonId)
                    {
                        string fileTitle = null;
                        // The name is refreshed even on Cancel, so if it stays the same the
                        // WM_DESTROY comparison finds no change and no SelectFile entry follows
                        // the Cancel entry.
                        WindowUtil.GetFileDialogFileName(NativeHandle, ref m_lastFileName, ref fileTitle);
                        Record("Cancel");
                    }
                }
                else if (msg == WindowsAPI.WM_DESTROY)      // the dialog is destroyed, we need to check whether the file selection changed
                {
                    string fileName = "";
                    string fileTitle = null;
                    WindowUtil.GetFileDialogFileName(NativeHandle, ref fileName, ref fileTitle);
                    // Records only when the name now in the dialog differs from the one captured
                    // at the last OK or Cancel, so a selection that closed the dialog without
                    // either button is still journaled.
                    if (string.Compare(m_lastFileName, fileName) != 0)
                    {
                        Record("SelectFile", fileName, fileTitle);
                    }
                }
            }
            catch (Exception e)
            {
                // Failures while recording are written as journal comments instead of propagating
                // out of the window procedure.
                JournalWriter.WriteComment(e.ToString(), new object[] { });
            }

        }

        private void SelectFile(string file)
        {
            // Convenience overload that passes a fixed file-type argument to the two-argument
            // version.
            SelectFile(file, "???ABC???");
        }

        private void SelectFile(string file,string fileType)
        {
            string filePath = file;
            // A relative name is resolved against the playback folder, e.g. "out\a.txt" with
            // playback path "C:\play" becomes "C:\play\out\a.txt".
            if (!System.IO.Path.IsPathRooted(file))
            {
                filePath = System.IO.Path.Combine(DataSharing.PlaybackPath, file);
            }
            System.IO.FileInfo finfo = new System.IO.FileInfo(filePath);
            string dirName = System.IO.Path.GetDirectoryName(filePath);
            // The target folder is created first so the path typed into the dialog points into an
            // existing directory.
            if (!System.IO.Directory.Exists(dirName)) System.IO.Directory.CreateDirectory(dirName);
            WindowUtil.SetFileDialogFileName(NativeHandle, finfo.FullName,fileType);
            System.Threading.Thread.Sleep(1000);
            ClickDialogButton(WindowsAPI.IDOK);
        }


        private void Cancel()
        {
            ClickDialogButton(WindowsAPI.IDCANCEL);
        }
    }
}
