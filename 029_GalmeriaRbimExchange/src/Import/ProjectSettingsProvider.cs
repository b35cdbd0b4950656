/*
 * Loads the project settings from the command's document, throwing an Exception with a resource
 * message when Load returns null.
 */
using System;
using Galmeria.RBim.ProjectSettings;
using Galmeria.RBim.RPlatform.General;

namespace Galmeria.RbimExchange.Import
{
    public sealed class ProjectSettingsProvider
    {
        public Galmeria.RBim.ProjectSettings.ProjectSettings Get(ICommandData commandData)
        {
            return new ProjectSettingsService().Load(commandData.Document) ?? throw new Exception(Resources.Strings.ОшибкаЗагрузкиПараметровПроекта);
        }
    }
}
