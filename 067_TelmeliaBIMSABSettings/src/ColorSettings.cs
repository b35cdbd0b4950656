/*
 * Groups four colour sub-settings and an optional colour lock, and copies a whole set from another
 * instance.
 */
using System;

namespace Telmelia.BIM.SAB.Settings
{
    public sealed class ColorSettings : ISettings<ColorSettings>
    {
        /// <summary>
        /// The sub-settings are get-only and created once, so ApplyFrom fills these same instances
        /// and references taken to them stay valid.
        /// </summary>
        public ColorSubSettings BaseColorInside { get; } = new ColorSubSettings();
        public ColorSubSettings BaseColorOutside { get; } = new ColorSubSettings();
        public ColorSubSettings InsertionColorInside { get; } = new ColorSubSettings();
        public ColorSubSettings InsertionColorOutside { get; } = new ColorSubSettings();
        public int? ColorLock { get; set; }

        public void ApplyFrom(ColorSettings fromSettings)
        {
            if (fromSettings == null)
            {
                throw new ArgumentNullException(nameof(fromSettings));
            }

            // A null source has already thrown above, so each nested ApplyFrom receives the
            // source's own sub-settings, which are never null.
            ColorLock = fromSettings.ColorLock;
            BaseColorInside.ApplyFrom(fromSettings.BaseColorInside);
            BaseColorOutside.ApplyFrom(fromSettings.BaseColorOutside);
            InsertionColorInside.ApplyFrom(fromSettings.InsertionColorInside);
            InsertionColorOutside.ApplyFrom(fromSettings.InsertionColorOutside);
        }
    }
}
