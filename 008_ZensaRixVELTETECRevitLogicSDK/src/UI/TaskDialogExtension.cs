/*
 * Creates Revit TaskDialogs titled from Properties.TaskDialogTitles, with Ok as the default
 * buttons. Error and warning dialogs both use the warning icon, and information dialogs set no
 * icon. Each Show method builds the matching dialog, shows it modally and returns the button the
 * user pressed. The other methods return the dialog unshown, so callers can set more options
 * before showing it.
 */
using Autodesk.Revit.UI;

namespace ZensaRix.VELTETEC.Revit.Logic.SDK.UI
{
    public static class TaskDialogExtension
    {
        /// <summary>
        /// Only Error is an extension method, so it can be called as message.Error(); Information
        /// and Warning take the text as a plain argument.
        /// </summary>
        public static TaskDialog Error(this string mainInstruction,
            TaskDialogCommonButtons taskDialogCommonButtons = TaskDialogCommonButtons.Ok)
        {
            return new TaskDialog(Properties.TaskDialogTitles.Error)
            {
                MainInstruction = mainInstruction,
                CommonButtons = taskDialogCommonButtons,
                MainIcon = TaskDialogIcon.TaskDialogIconWarning
            };
        }

        public static TaskDialog Information(string mainInstruction,
            TaskDialogCommonButtons taskDialogCommonButtons = TaskDialogCommonButtons.Ok)
        {
            return new TaskDialog(Properties.TaskDialogTitles.Information)
            {
                MainInstruction = mainInstruction,
                CommonButtons = taskDialogCommonButtons
            };
        }

        public static TaskDialog Warning(string mainInstruction,
            TaskDialogCommonButtons taskDialogCommonButtons = TaskDialogCommonButtons.Ok)
        {
            return new TaskDialog(Properties.TaskDialogTitles.Warning)
            {
                MainInstruction = mainInstruction,
                CommonButtons = taskDialogCommonButtons,
                MainIcon = TaskDialogIcon.TaskDialogIconWarning
            };
        }

        /// <summary>
        /// Show blocks until the user closes the dialog, so the result reflects that choice.
        /// </summary>
        public static TaskDialogResult ShowError(string mainInstruction,
            TaskDialogCommonButtons taskDialogCommonButtons = TaskDialogCommonButtons.Ok)
        {
            return Error(mainInstruction, taskDialogCommonButtons).Show();
        }

        public static TaskDialogResult ShowInformation(string mainInstruction,
            TaskDialogCommonButtons taskDialogCommonButtons = TaskDialogCommonButtons.Ok)
        {
            return Information(mainInstruction, taskDialogCommonButtons).Show();
        }

        public static TaskDialogResult ShowWarning(string mainInstruction,
            TaskDialogCommonButtons taskDialogCommonButtons = TaskDialogCommonButtons.Ok)
        {
            return Warning(mainInstruction, taskDialogCommonButtons).Show();
        }
    }
}
