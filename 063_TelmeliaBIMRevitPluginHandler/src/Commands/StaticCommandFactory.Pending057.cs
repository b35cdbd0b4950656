// Held in the build only while part 057 (Telmelia.BIM.Revit.Commands.LogiDll) is not: the modes of
// StaticCommandFactory.cs whose commands live in 056 and 058. The design program's modes fail at their
// first use. Once 057 builds, the csproj takes StaticCommandFactory.cs instead and this file goes.
namespace Telmelia.BIM.Revit.PluginHandler.Commands
{
    using System;

    using Api.Commands;

    using Revit.Commands.General;
    using Revit.Commands.SimpleAsBim;

    using PluginModels;

    public static class StaticCommandFactory
    {
        public static IRevitCommand InstantiateCommand(StaticCommandMode staticCommandMode)
        {
            switch (staticCommandMode)
            {
                case StaticCommandMode.SimpleAsBimCreateElevation:
                    return new SimpleAsBimCreateElevationCommand();
                case StaticCommandMode.SimpleAsBimEditElevation:
                    return new SimpleAsBimEditElevationCommand();
                case StaticCommandMode.FileImport:
                    return new FileImportCommand();
                case StaticCommandMode.FileExport:
                    return new FileExportCommand();
                case StaticCommandMode.Settings:
                    return new SettingsCommand();
                case StaticCommandMode.Callout:
                    return new CalloutCommand();
                case StaticCommandMode.License:
                    return new LicenseCommand();
                case StaticCommandMode.Schedule:
                    return new ScheduleCommand();
                default:
                    throw new NotSupportedException("The command of mode " + staticCommandMode + " is in part 057, which is not in the build yet.");
            }
        }
    }
}
