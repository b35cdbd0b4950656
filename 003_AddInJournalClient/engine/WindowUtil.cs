using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;
using System.Windows.Interop;
using AddInJournalClient;

namespace AddInJournalEngine
{
    /// <summary>
    /// Tells the kind of a window by its handle and reads and sets the values of system dialogs
    /// (user32). System dialogs are of window class "#32770"; the kind is told by their controls.
    /// </summary>
    public static class WindowUtil
    {
        private const string DialogClass = "#32770";
        private const int MessageTextId = 0xFFFF;   // the static text of a message box
        private const int FileNameComboId = 0x47C;  // cmb13: file name of an explorer-style file dialog
        private const int FileNameEditId = 0x480;   // edt1: file name of an old-style file dialog
        private const int FileTypeComboId = 0x470;  // cmb1: file types
        private const int WM_SETTEXT = 0x000C;
        private const int CB_SELECTSTRING = 0x014D;
        private const int BFFM_SETSELECTIONW = 0x0467;

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern int GetClassName(IntPtr hWnd, StringBuilder className, int maxCount);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern int GetWindowText(IntPtr hWnd, StringBuilder text, int maxCount);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern int GetWindowTextLength(IntPtr hWnd);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr FindWindowEx(IntPtr parent, IntPtr childAfter, string className, string windowName);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, string lParam);

        public static string GetClassName(IntPtr hwnd)
        {
            var sb = new StringBuilder(256);
            GetClassName(hwnd, sb, sb.Capacity);
            return sb.ToString();
        }

        public static string GetTitle(IntPtr hwnd)
        {
            var sb = new StringBuilder(GetWindowTextLength(hwnd) + 1);
            GetWindowText(hwnd, sb, sb.Capacity);
            return sb.ToString();
        }

        public static bool IsFileDialog(IntPtr hwnd)
        {
            return IsDialog(hwnd) && (HasItem(hwnd, FileNameComboId) || HasItem(hwnd, FileNameEditId));
        }

        public static bool IsFolderBrowser(IntPtr hwnd)
        {
            return IsDialog(hwnd) && FindWindowEx(hwnd, IntPtr.Zero, "SysTreeView32", null) != IntPtr.Zero
                && !IsFileDialog(hwnd);
        }

        public static bool IsMessageBox(IntPtr hwnd)
        {
            return IsDialog(hwnd) && HasItem(hwnd, MessageTextId) && !IsFileDialog(hwnd) && !IsFolderBrowser(hwnd);
        }

        /// <summary>A window is WPF's when WPF holds a source for its handle.</summary>
        public static bool IsWPF(IntPtr hwnd)
        {
            return HwndSource.FromHwnd(hwnd) != null;
        }

        public static Window GetWPFWindow(IntPtr hwnd)
        {
            HwndSource source = HwndSource.FromHwnd(hwnd);
            return source == null ? null : Window.GetWindow(source.RootVisual);
        }

        /// <summary>The kind of message box, told by the buttons it has.</summary>
        public static MessageBoxEnum GetMessageBoxType(IntPtr hwnd)
        {
            if (HasItem(hwnd, WindowsAPI.IDABORT)) return MessageBoxEnum.AbortRetryIgnore;
            if (HasItem(hwnd, WindowsAPI.IDYES)) return HasItem(hwnd, WindowsAPI.IDCANCEL) ? MessageBoxEnum.YesNoCancel : MessageBoxEnum.YesNo;
            if (HasItem(hwnd, WindowsAPI.IDRETRY)) return MessageBoxEnum.RetryCancel;
            return HasItem(hwnd, WindowsAPI.IDCANCEL) ? MessageBoxEnum.OKCancel : MessageBoxEnum.OK;
        }

        /// <summary>A file dialog saves when its OK button says so, else it opens.</summary>
        public static FileDialogEnum GetFileDialogType(IntPtr hwnd)
        {
            IntPtr ok = WindowsAPI.GetDlgItem(hwnd, WindowsAPI.IDOK);
            return ok != IntPtr.Zero && GetTitle(ok).Replace("&", "").IndexOf("Save", StringComparison.OrdinalIgnoreCase) >= 0
                ? FileDialogEnum.Save : FileDialogEnum.Open;
        }

        /// <summary>The file name typed in the dialog, and its title (the name without folder).</summary>
        public static void GetFileDialogFileName(IntPtr hwnd, ref string fileName, ref string fileTitle)
        {
            fileName = GetTitle(FileNameItem(hwnd));
            fileTitle = System.IO.Path.GetFileName(fileName);
        }

        /// <summary>
        /// Types the file name into the dialog and picks the file type by its text; the placeholder
        /// type "???ABC???" that journals without a type carry matches none and leaves it as it is.
        /// </summary>
        public static void SetFileDialogFileName(IntPtr hwnd, string fileName, string fileType)
        {
            SendMessage(FileNameItem(hwnd), WM_SETTEXT, IntPtr.Zero, fileName);
            IntPtr types = WindowsAPI.GetDlgItem(hwnd, FileTypeComboId);
            if (types != IntPtr.Zero && !string.IsNullOrEmpty(fileType))
                SendMessage(types, CB_SELECTSTRING, new IntPtr(-1), fileType);
        }

        /// <summary>The folder in the browser's edit box; false when it shows none.</summary>
        public static bool GetFolderBrowserPath(IntPtr hwnd, ref string path)
        {
            IntPtr edit = FindWindowEx(hwnd, IntPtr.Zero, "Edit", null);
            string text = edit == IntPtr.Zero ? null : GetTitle(edit);
            if (string.IsNullOrEmpty(text) || !System.IO.Path.IsPathRooted(text)) return false;
            path = text;
            return true;
        }

        public static void SetFolderBrowserPath(IntPtr hwnd, string path)
        {
            SendMessage(hwnd, BFFM_SETSELECTIONW, new IntPtr(1), path);
        }

        private static bool IsDialog(IntPtr hwnd)
        {
            return GetClassName(hwnd) == DialogClass;
        }

        private static bool HasItem(IntPtr hwnd, int id)
        {
            return WindowsAPI.GetDlgItem(hwnd, id) != IntPtr.Zero;
        }

        private static IntPtr FileNameItem(IntPtr hwnd)
        {
            IntPtr item = WindowsAPI.GetDlgItem(hwnd, FileNameComboId);
            return item != IntPtr.Zero ? item : WindowsAPI.GetDlgItem(hwnd, FileNameEditId);
        }
    }
}
