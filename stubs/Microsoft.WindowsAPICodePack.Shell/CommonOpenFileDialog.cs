// Stands in for the Windows API Code Pack's CommonOpenFileDialog: picks a folder (IsFolderPicker) or a
// file, starting in InitialDirectory, through the Windows Forms dialogs.
using System;
using System.Windows.Forms;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public enum CommonFileDialogResult
    {
        None = 0,
        Ok = 1,
        Cancel = 2
    }

    public class CommonOpenFileDialog : IDisposable
    {
        public string InitialDirectory { get; set; }

        public bool IsFolderPicker { get; set; }

        /// <summary>The folder or file picked; null until a pick was confirmed.</summary>
        public string FileName { get; private set; }

        public CommonFileDialogResult ShowDialog()
        {
            if (IsFolderPicker)
            {
                using (var dialog = new FolderBrowserDialog { SelectedPath = InitialDirectory ?? string.Empty })
                    return Result(dialog.ShowDialog(), dialog.SelectedPath);
            }
            using (var fileDialog = new OpenFileDialog { InitialDirectory = InitialDirectory ?? string.Empty })
                return Result(fileDialog.ShowDialog(), fileDialog.FileName);
        }

        private CommonFileDialogResult Result(DialogResult result, string path)
        {
            if (result != DialogResult.OK)
                return CommonFileDialogResult.Cancel;
            FileName = path;
            return CommonFileDialogResult.Ok;
        }

        public void Dispose()
        {
        }
    }
}
