namespace AddInJournalEngine
{
    /// <summary>The buttons a system message box shows.</summary>
    public enum MessageBoxEnum
    {
        OK,
        OKCancel,
        AbortRetryIgnore,
        YesNoCancel,
        YesNo,
        RetryCancel,
    }

    /// <summary>Whether a system file dialog opens or saves.</summary>
    public enum FileDialogEnum
    {
        Open,
        Save,
    }
}
