using System.Drawing;
using System.Resources;

namespace ZensaRix.VELTETEC.UI.Filters
{
    /// <summary>
    /// The filter tree's icons, from FilterTreeView.resx.
    /// </summary>
    internal static class FilterTreeView
    {
        private static readonly ResourceManager ResourceManager =
            new ResourceManager("ZensaRix.VELTETEC.UI.Filters.Properties.FilterTreeView", typeof(FilterTreeView).Assembly);

        internal static Bitmap CableTray_16x16 => (Bitmap)ResourceManager.GetObject(nameof(CableTray_16x16));

        internal static Bitmap CableTrays_20x16 => (Bitmap)ResourceManager.GetObject(nameof(CableTrays_20x16));

        internal static Bitmap Levels_20x16 => (Bitmap)ResourceManager.GetObject(nameof(Levels_20x16));
    }
}
