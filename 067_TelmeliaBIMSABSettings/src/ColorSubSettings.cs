/*
 * Describes one colour by hex text, display name and an optional type, and copies those three
 * values from another instance, replacing the current ones even with nulls.
 */
using System;

namespace Telmelia.BIM.SAB.Settings
{
    public sealed class ColorSubSettings : ISettings<ColorSubSettings>
    {
        public string ColorHex { get; set; }

        public string ColorDisplayName { get; set; }

        public int? ColorType { get; set; }

        public void ApplyFrom(ColorSubSettings fromSettings)
        {
            if (fromSettings == null)
            {
                throw new ArgumentNullException(nameof(fromSettings));
            }

            ColorHex = fromSettings.ColorHex;
            ColorDisplayName = fromSettings.ColorDisplayName;
            ColorType = fromSettings.ColorType;
        }
    }
}
