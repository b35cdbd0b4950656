using System;

namespace Telmelia.BIM.Revit.Core.Settings
{
    /// <summary>
    /// What the plugin's branding tells of its distribution.
    /// </summary>
    public sealed class EnvironmentInformation
    {
        public EnvironmentInformation(Version distributionVersion, string distribution, string distributor,
            string distributorUrl, string distributorHelpUrl)
        {
            DistributionVersion = distributionVersion;
            Distribution = distribution ?? throw new ArgumentNullException(nameof(distribution));
            DistributorUrl = distributorUrl ?? throw new ArgumentNullException(nameof(distributorUrl));
            DistributorHelpUrl = distributorHelpUrl ?? throw new ArgumentNullException(nameof(distributorHelpUrl));
        }

        public Version DistributionVersion { get; }

        public string Distribution { get; }

        public string DistributorUrl { get; }

        public string DistributorHelpUrl { get; }
    }

    /// <summary>
    /// What the plugin's definition makes available.
    /// </summary>
    public sealed class EnvironmentConfiguration
    {
        public EnvironmentConfiguration(bool apiAvailable, bool apiPermanentLoginAvailable)
        {
            ApiAvailable = apiAvailable;
            ApiPermanentLoginAvailable = apiPermanentLoginAvailable;
        }

        /// <summary>The plugin has commands that use the design program's API.</summary>
        public bool ApiAvailable { get; }

        /// <summary>The plugin has login and logout commands, so a login can be kept.</summary>
        public bool ApiPermanentLoginAvailable { get; }
    }
}
