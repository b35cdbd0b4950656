// Stands in (Mono only) for WPF's colour value and its named colours (System.Windows.Media.Color and
// System.Windows.Media.Colors in PresentationCore): the colour the graph elements start with.
namespace System.Windows.Media
{
    public struct Color
    {
        public byte A { get; set; }
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }
    }

    public static class Colors
    {
        public static Color Black => new Color { A = 255 };
    }
}
