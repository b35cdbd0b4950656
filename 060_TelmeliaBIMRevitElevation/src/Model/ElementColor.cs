/*
 * Wraps a System.Drawing colour together with a LogiKal colour type and a description, and formats
 * it as a hex title for display.
 */
using System;
using System.Drawing;
using Telmelia.BIM.Shared.LogiKal;

namespace Telmelia.BIM.Revit.Elevation.Model
{
    public sealed class ElementColor
    {
        public ElementColor(Color color, LogiKalColorType type, string description)
        {
            Color = color;
            Type = type;
            Description = description ?? throw new ArgumentNullException(nameof(description));
        }

        public Color Color { get; }

        public LogiKalColorType Type { get; }

        public string Description { get; }

        /// <summary>
        /// Builds a six-digit uppercase hex string from red, green and blue and ignores alpha; for
        /// example, R=255, G=128, B=0 gives #FF8000.
        /// </summary>
        public string RgbHex
        {
            get
            {
                // 000000
                var builder = string.Empty;
                builder += Color.R.ToString("X2");
                builder += Color.G.ToString("X2");
                builder += Color.B.ToString("X2");
                return $"#{builder}";
            }
        }

        /// <summary>
        /// Combines the description and the hex value, for example "Frame (#FF8000)".
        /// </summary>
        public string CreateTitle()
        {
            return $"{Description} ({RgbHex})";
        }
        
        public override string ToString()
        {
            return CreateTitle();
        }

        public ElementColor GetColorOrFallback(ElementColor fallback)
        {
            if (fallback == null) throw new ArgumentNullException(nameof(fallback));
            // A colour whose type is None counts as unset, so the method returns the fallback
            // instead of this instance.
            return Type == LogiKalColorType.None ? fallback : this;
        }

        public static ElementColor CreateDummyColor()
        {
            return new ElementColor(Color.Transparent, default, string.Empty);
        }
    }
}
