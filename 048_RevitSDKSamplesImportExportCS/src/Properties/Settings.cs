using System.Configuration;

namespace Revit.SDK.Samples.ImportExport.CS.Properties
{
    /// <summary>
    /// The user's settings of the sample, kept between sessions: export folder and file name,
    /// the service's sign-in tokens, the view parameters that make the BIM file name, and the
    /// service's address.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings s_default = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return s_default; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ExportFolder { get { return (string)this["ExportFolder"]; } set { this["ExportFolder"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ExportFilename { get { return (string)this["ExportFilename"]; } set { this["ExportFilename"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string AuthToken { get { return (string)this["AuthToken"]; } set { this["AuthToken"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string RefreshToken { get { return (string)this["RefreshToken"]; } set { this["RefreshToken"] = value; } }

        [UserScopedSetting, DefaultSettingValue("Originator")]
        public string ParamOriginator { get { return (string)this["ParamOriginator"]; } set { this["ParamOriginator"] = value; } }

        [UserScopedSetting, DefaultSettingValue("Volume")]
        public string ParamVolume { get { return (string)this["ParamVolume"]; } set { this["ParamVolume"] = value; } }

        [UserScopedSetting, DefaultSettingValue("Level")]
        public string ParamLevel { get { return (string)this["ParamLevel"]; } set { this["ParamLevel"] = value; } }

        [UserScopedSetting, DefaultSettingValue("Doctype")]
        public string ParamDoctype { get { return (string)this["ParamDoctype"]; } set { this["ParamDoctype"] = value; } }

        [UserScopedSetting, DefaultSettingValue("Role")]
        public string ParamRole { get { return (string)this["ParamRole"]; } set { this["ParamRole"] = value; } }

        [ApplicationScopedSetting, DefaultSettingValue("http://127.0.0.1:8765/api/")]
        public string ApiUrl { get { return (string)this["ApiUrl"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("http://127.0.0.1:8765/pdf-driver")]
        public string PrinterDownloadUrl { get { return (string)this["PrinterDownloadUrl"]; } }
    }
}
