/*
 * Plain settable branding data: four strings that default to empty, and an optional version that
 * stays null until it is set.
 */
using System;

namespace Telmelia.BIM.Revit.PluginModels
{
    public sealed class BrandingModel
    {
        public string DistributionName { get; set; } = string.Empty;

        public string DistributorName { get; set; } = string.Empty;

        public string DistributorUrl { get; set; } = string.Empty;

        public string DistributorHelpUrl { get; set; } = string.Empty;

        public Version? DistributionVersion { get; set; }
    }
}
