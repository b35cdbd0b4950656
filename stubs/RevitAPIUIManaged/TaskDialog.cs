// Stands in for the CAD host's task dialog (Autodesk.Revit.UI): a dialog keeps what the add-in puts
// in it. The host here answers no dialog, so Show gives Cancel.

namespace Autodesk.Revit.UI
{
    using System;
    using System.Collections.Generic;

    [Flags]
    public enum TaskDialogCommonButtons
    {
        None = 0,
        Ok = 1,
        Yes = 2,
        No = 4,
        Cancel = 8,
        Retry = 16,
        Close = 32,
    }

    public enum TaskDialogResult
    {
        None = 0,
        Ok = 1,
        Cancel = 2,
        Retry = 4,
        Yes = 6,
        No = 7,
        Close = 8,
        CommandLink1 = 1001,
        CommandLink2 = 1002,
        CommandLink3 = 1003,
        CommandLink4 = 1004,
    }

    public enum TaskDialogIcon
    {
        TaskDialogIconNone = 0,
        TaskDialogIconWarning = 1,
        TaskDialogIconError = 2,
        TaskDialogIconInformation = 3,
        TaskDialogIconShield = 4,
    }

    public enum TaskDialogCommandLinkId
    {
        CommandLink1 = 1001,
        CommandLink2 = 1002,
        CommandLink3 = 1003,
        CommandLink4 = 1004,
    }

    public partial class TaskDialog
    {
        private Dictionary<TaskDialogCommandLinkId, string> m_commandLinks = new Dictionary<TaskDialogCommandLinkId, string>();

        public TaskDialog(string title)
        {
            Title = title;
            TitleAutoPrefix = true;
            CommonButtons = TaskDialogCommonButtons.Ok;
        }

        public string Title { get; set; }

        public bool TitleAutoPrefix { get; set; }

        public string MainInstruction { get; set; }

        public string MainContent { get; set; }

        public TaskDialogIcon MainIcon { get; set; }

        public TaskDialogCommonButtons CommonButtons { get; set; }

        public void AddCommandLink(TaskDialogCommandLinkId id, string mainContent)
        {
            m_commandLinks[id] = mainContent;
        }

        public TaskDialogResult Show()
        {
            // The host here answers no dialog: nobody answers, which is Cancel.
            return TaskDialogResult.Cancel;
        }

        public static TaskDialogResult Show(string title, string mainInstruction)
        {
            return new TaskDialog(title) { MainInstruction = mainInstruction }.Show();
        }

        public static TaskDialogResult Show(string title, string mainInstruction, TaskDialogCommonButtons buttons)
        {
            return new TaskDialog(title) { MainInstruction = mainInstruction, CommonButtons = buttons }.Show();
        }
    }
}
