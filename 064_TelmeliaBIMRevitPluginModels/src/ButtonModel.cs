/*
 * Data shared by panel buttons: translated caption and tooltip, image and help strings, an
 * identifier, and the Guid of the command the button refers to.
 */
using System;

namespace Telmelia.BIM.Revit.PluginModels
{
    public abstract class ButtonModel : PanelItemModel
    {
        public TranslationModel Caption { get; } = new();

        public Guid Identifier { get; set; } = Guid.Empty;

        public string SmallImageFilename { get; set; } = string.Empty;

        public string LargeImageFilename { get; set; } = string.Empty;

        public string ContextHelpUri { get; set; } = string.Empty;

        public string ContextHelpChm { get; set; } = string.Empty;

        public TranslationModel ToolTip { get; } = new();

        public string TooltipImageFilename { get; set; } = string.Empty;

        /// <summary>
        /// PluginModelAnalyzer looks this Guid up in PluginModel.Commands; Guid.Empty or any value
        /// without a match simply yields no mode.
        /// </summary>
        public Guid Command { get; set; } = Guid.Empty;
    }
}
