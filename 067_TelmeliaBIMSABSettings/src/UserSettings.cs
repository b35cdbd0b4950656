/*
 * Bundles the general, file, show-again, wall-section, colour and export settings into one object
 * and copies a full set by delegating to each part's ApplyFrom.
 */
using System;

namespace Telmelia.BIM.SAB.Settings
{
    public sealed class UserSettings : ISettings<UserSettings>
    {
        /// <summary>
        /// Each part is get-only and created once, so ApplyFrom fills the existing parts and
        /// references to them stay valid across copies.
        /// </summary>
        public GeneralSettings GeneralSettings { get; } = new GeneralSettings();
        public FileSettings FileSettings { get; } = new FileSettings();
        public ShowAgainSettings ShowAgainSettings { get; } = new ShowAgainSettings();
        public WallSectionSettings WallSectionSettings { get; } = new WallSectionSettings();
        public ColorSettings ColorSettings { get; } = new ColorSettings();
        public ExportSettings ExportSettings { get; } = new ExportSettings();

        public void ApplyFrom(UserSettings fromSettings)
        {
            if (fromSettings == null)
            {
                throw new ArgumentNullException(nameof(fromSettings));
            }
            
            // Each call replaces only that part's contents, so after all six calls the whole
            // object matches the source.
            GeneralSettings.ApplyFrom(fromSettings.GeneralSettings);
            FileSettings.ApplyFrom(fromSettings.FileSettings);
            ShowAgainSettings.ApplyFrom(fromSettings.ShowAgainSettings);
            WallSectionSettings.ApplyFrom(fromSettings.WallSectionSettings);
            ColorSettings.ApplyFrom(fromSettings.ColorSettings);
            ExportSettings.ApplyFrom(fromSettings.ExportSettings);
        }
    }
}
