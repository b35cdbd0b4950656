using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ZensaRix.VELTETEC.Logic.SDK;

namespace ZensaRix.VELTETEC.Resources.Common
{
    /// <summary>
    /// Tooltip of each tray model, keyed by the model code (blank images: the art is not in the tree).
    /// </summary>
    public static class ToolTipCodeCableTray
    {
        public static Dictionary<string, ToolTipContent> Dictionary { get; } = typeof(Models)
            .GetFields(BindingFlags.Public | BindingFlags.Static)
            .Select(field => (string)field.GetValue(null))
            .ToDictionary(model => model, model => new ToolTipContent($"VELTETEC {model}", new System.Drawing.Bitmap(120, 80)));
    }
}
