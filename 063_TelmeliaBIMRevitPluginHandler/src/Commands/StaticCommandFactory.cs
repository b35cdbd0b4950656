/*
 * Maps each StaticCommandMode to the concrete IRevitCommand that carries it out and returns a
 * newly constructed command on every call, so nothing is shared between two callers asking for the
 * same mode.
 */
namespace Telmelia.BIM.Revit.PluginHandler.Commands
{
    using System;

    using Api.Commands;

    using Revit.Commands.General;
    using Revit.Commands.LogiDll;
    using Revit.Commands.SimpleAsBim;

    using PluginModels;

    public static class StaticCommandFactory
    {
        public static IRevitCommand InstantiateCommand(StaticCommandMode staticCommandMode)
        {
            // Twenty modes are handled, each by one command class created with no arguments. Any
            // per-call data must therefore reach the command later through the parameter given to
            // Execute or IsCommandAvailable, as StaticCommand does.
            switch (staticCommandMode)
            {
                case StaticCommandMode.SimpleAsBimCreateElevation:
                    return new SimpleAsBimCreateElevationCommand();
                case StaticCommandMode.SimpleAsBimEditElevation:
                    return new SimpleAsBimEditElevationCommand();
                case StaticCommandMode.ApiCreateProject:
                    return new ApiCreateProjectCommand();
                case StaticCommandMode.ApiCreateElevation:
                    return new ApiCreateElevationCommand();
                case StaticCommandMode.ApiCreateEplElevation:
                    return new ApiCreateEplElevationCommand();
                case StaticCommandMode.ApiExportElevation:
                    return new ApiExportElevationCommand();
                case StaticCommandMode.ApiImportElevation:
                    return new ApiImportElevationCommand();
                case StaticCommandMode.ApiSynchronize:
                    return new ApiSynchronizeCommand();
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
                case StaticCommandMode.ApiEditElevation:
                    return new ApiEditElevationCommand();
                case StaticCommandMode.ApiSplitElevations:
                    return new ApiSplitElevationsCommand();
                case StaticCommandMode.ApiLogin:
                    return new ApiLoginCommand();
                case StaticCommandMode.ApiLogout:
                    return new ApiLogoutCommand();
                case StaticCommandMode.ApiSelectProject:
                    return new ApiSelectProjectCommand();
                case StaticCommandMode.ApiDeselectProject:
                    return new ApiDeselectProjectCommand();
                // Any mode without a case here reaches this throw, which reports the offending
                // value. That includes a member newly added to StaticCommandMode and a number cast
                // outside the enum's range. StaticCommand first hits it on its first Execute or
                // IsCommandAvailable call, not at construction.
                default:
                    throw new ArgumentOutOfRangeException("staticCommandMode", staticCommandMode, null);
            }
        }
    }
}
