using System.Collections.Generic;
using System.Linq;
using ZensaRix.VELTETEC.Logic.SDK;

namespace ZensaRix.VELTETEC.Resources.Common
{
    /// <summary>
    /// Tooltip of each tray model, keyed by the model code (blank images: the art is not in the tree).
    /// </summary>
    public static class ToolTipCodeCableTray
    {
        public static Dictionary<string, ToolTipContent> Dictionary { get; } = Models.All
            .ToDictionary(model => model, model => new ToolTipContent($"VELTETEC {model}", new System.Drawing.Bitmap(120, 80)));
    }
}
