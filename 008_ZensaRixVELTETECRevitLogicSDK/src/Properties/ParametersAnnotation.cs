using System.Resources;

namespace ZensaRix.VELTETEC.Revit.Logic.SDK.Properties
{
    /// <summary>
    /// Names of the report annotation families' parameters, per language (ParametersAnnotation.resx
    /// and its culture files): a family made in any language is read by its own names.
    /// </summary>
    public static class ParametersAnnotation
    {
        private static ResourceManager _resourceManager;

        public static ResourceManager ResourceManager => _resourceManager ?? (_resourceManager = new ResourceManager("ZensaRix.VELTETEC.Revit.Logic.SDK.Properties.ParametersAnnotation", typeof(ParametersAnnotation).Assembly));

        public static string Height => ResourceManager.GetString(nameof(Height));

        public static string DataHeight => ResourceManager.GetString(nameof(DataHeight));

        public static string LastRow => ResourceManager.GetString(nameof(LastRow));

        public static string FamilyVersion => ResourceManager.GetString(nameof(FamilyVersion));
    }
}
