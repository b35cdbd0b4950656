namespace Brimeto.Sde.Ext
{
    /// <summary> An 8-bit ARGB colour. </summary>
    public struct Color
    {
        public byte A { get; set; }
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }

        /// <summary> An opaque colour from its red, green and blue parts. </summary>
        public static Color FromRgb(byte r, byte g, byte b)
        {
            return new Color { A = 255, R = r, G = g, B = b };
        }
    }
}
