using System.Collections.Generic;
using System.Linq;
using Telmelia.BIM.Revit.Core.Settings;
using Telmelia.BIM.Revit.PluginModels;

namespace Telmelia.BIM.Revit.Api.Extensions
{
    /// <summary>
    /// Which branches of the suite a plugin offers, judged from the static commands its buttons use.
    /// </summary>
    public static class BranchCheckExtensions
    {
        private static readonly StaticCommandMode[] ApiModes =
        {
            StaticCommandMode.ApiCreateProject, StaticCommandMode.ApiCreateElevation, StaticCommandMode.ApiCreateEplElevation,
            StaticCommandMode.ApiExportElevation, StaticCommandMode.ApiImportElevation, StaticCommandMode.ApiSynchronize,
            StaticCommandMode.ApiEditElevation, StaticCommandMode.ApiSplitElevations, StaticCommandMode.ApiLogin,
            StaticCommandMode.ApiLogout, StaticCommandMode.ApiSelectProject, StaticCommandMode.ApiDeselectProject
        };

        public static EnvironmentConfiguration GetEnvironmentConfiguration(IReadOnlyList<StaticCommandMode> availableStaticCommandModes)
        {
            return new EnvironmentConfiguration(
                availableStaticCommandModes.Any(ApiModes.Contains),
                availableStaticCommandModes.Contains(StaticCommandMode.ApiLogin) && availableStaticCommandModes.Contains(StaticCommandMode.ApiLogout));
        }
    }
}
