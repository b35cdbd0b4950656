// Stands in (Mono only) for WPF's message box (System.Windows.MessageBox and MessageBoxResult in
// PresentationFramework), with which the assembly loader (043) reports its errors, so that the
// loader's error reporting loads under Mono. WPF does not run under Mono: no box can be shown.
namespace System.Windows
{
    public enum MessageBoxResult
    {
        None = 0,
    }

    public static class MessageBox
    {
        public static MessageBoxResult Show(string messageBoxText, string caption)
        {
            throw new NotSupportedException("WPF does not run under Mono: no message box is shown (" + caption + ")");
        }
    }
}
