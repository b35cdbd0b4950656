/*
 * Makes sure the shared parameters this tool writes exist in the project. IdCableTray and
 * Adsk_PartNr are bound to cable tray fittings, while the accessory, cable tray, cable tray id and
 * cable tray type parameter sets are all bound to cable trays.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters.Shared;

namespace ZensaRix.VELTETEC.Revit.Tools
{
    public static class CheckSharedParameters
    {
        public static void Check(Document doc)
        {
            var parameters = new List<ProjectSharedParameter>
            {
                new ProjectSharedParameter(SharedParameterSets.Get(Guids.IdCableTray),
                    BuiltInCategory.OST_CableTrayFitting),
                new ProjectSharedParameter(SharedParameterSets.Get(Guids.Adsk_PartNr),
                    BuiltInCategory.OST_CableTrayFitting)
            };
            parameters.AddRange(
                SharedParameterSets.Get(SharedParameterSets.GetAccessoriesParameters()
                        .Concat(SharedParameterSets.GetCableTrayParameters())
                        .Concat(SharedParameterSets.GetCableTrayIdParameters())
                        .Concat(SharedParameterSets.GetCableTrayTypeParameters()))
                    .Select(x =>
                        new ProjectSharedParameter(x, BuiltInCategory.OST_CableTray)));

            // The utility is created in a using block so it is disposed right after the parameters
            // are added.
            using (var sharedParametersUtils = new SharedParametersUtils(doc))
                sharedParametersUtils.AddSharedParametersToProject(parameters);
        }
    }
}
