/*
 * Loads the settings for the command's document, shows them in a modal dialog through the view
 * model, and saves them only when the dialog returns true. The view model edits the loaded object
 * in place, so the same instance passed to Save carries the user's changes.
 */
using System;
using Galmeria.RBim.RPlatform.General;

namespace Galmeria.RBim.ProjectSettings.Command
{
    public sealed class ShowProjectSettingsCommand : ICommand
    {
        public CommandResult Invoke(ICommandData commandData)
        {
            Guard.ThrowIf.Argument.IsNull(commandData, nameof(commandData));

            var revitDocument = commandData.Document;

            var projectSettingsService = new ProjectSettingsService();

            var projectSettings = projectSettingsService.Load(revitDocument);

            var projectSettingsWindow = new ProjectSettingsWindow(new ProjectSettingsViewModel(projectSettings));

            // ShowDialog returns bool?, so false and null both count as cancel and nothing is
            // saved.
            if (projectSettingsWindow.ShowDialog() != true)
            {
                return CommandResult.Cancelled;
            }

            projectSettingsService.Save(revitDocument, projectSettings);

            return CommandResult.Succeeded;
        }

        /// <summary>
        /// Fixed identifier, parsed from a constant string for each instance.
        /// </summary>
        public Guid Id { get; } = Guid.Parse("CEBA1D5C-6405-4C2F-9184-C6AA7E0C9CAD");
        public string Name => nameof(ShowProjectSettingsCommand);

        public string Text => Resources.Strings.Параметры;
        public string ToolTip => Resources.Strings.ПараметрыПроекта;
        public string Description => Resources.Strings.ПараметрыПроекта;

        public string HelpUrl => "http://help.example";
    }
}
