/*
 * Records and replays use of a folder-browser dialog. OnWinProc watches WM_COMMAND messages sent
 * to the dialog. An OK press reads the chosen folder from the window and records it as a
 * "SelectFolder" step, and a Cancel press records "Cancel". During playback, SelectFolder and
 * Cancel carry the same names as the recorded actions and drive the dialog through its native
 * handle.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Forms;

using AddInJournalEngine;

namespace AddInJournalClient
{
    class JournalFolderBrowser : JournalNativeWindow
    {
        protected override void OnWinProc(IntPtr hWnd, int msg, int wParam, IntPtr lParam)
        {
            try
            {
                // Exceptions are written to the journal as comments, so a failure while recording
                // is logged and not thrown back into message handling.
                if (msg == WindowsAPI.WM_COMMAND)
                {
                    // The command ID of a WM_COMMAND message is in the low word of wParam.
                    int val = WindowsAPI.LowWord(wParam);

                    if (val == WindowsAPI.IDOK)
                    {
                        string selectedPath = null;
                        // An entry is recorded only when the path could be read from the dialog;
                        // otherwise the OK press leaves no trace.
                        if (WindowUtil.GetFolderBrowserPath(hWnd, ref selectedPath))
                        {
                            Record("SelectFolder", selectedPath);
                        }
                    }
                    else if (val == WindowsAPI.IDCANCEL)
                    {
                        Record("Cancel");
                    }
                }
            }
            catch (Exception ex)
            {
                JournalWriter.WriteComment(ex.ToString());
            }
        }

        /// <summary>
        /// Select a folder then click on 'Open' button
        /// </summary>
        /// <param name="folder">It could be a full path or a relative path.</param>
        void SelectFolder(string folder)
        {
            string path = folder;
            // A relative folder is resolved against DataSharing.PlaybackPath, so "out\a" becomes
            // PlaybackPath\out\a.
            if (!Path.IsPathRooted(folder))
            {
                path = Path.Combine(DataSharing.PlaybackPath, folder);
            }
            DirectoryInfo dir = new DirectoryInfo(path);
            // A missing folder is created so that the dialog can be pointed at it.
            if (!dir.Exists)
            {
                dir.Create();
            }
            WindowUtil.SetFolderBrowserPath(this.NativeHandle, dir.FullName);
            // Waits one second after setting the path before pressing OK.
            Thread.Sleep(1000);
            ClickDialogButton(WindowsAPI.IDOK);
        }

        void Cancel()
        {
            ClickDialogButton(WindowsAPI.IDCANCEL);
        }
    }
}
