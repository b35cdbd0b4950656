/*
 * Panel with a translated caption and an initially empty, ordered item list.
 */
using System.Collections.Generic;

namespace Telmelia.BIM.Revit.PluginModels
{
    public sealed class PanelModel
    {
        public TranslationModel Caption { get; } = new();

        public List<PanelItemModel> Items { get; } = new();
    }
}
