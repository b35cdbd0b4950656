/*
 * Tab with a translated caption and an initially empty, ordered list of panels.
 */
using System.Collections.Generic;

namespace Telmelia.BIM.Revit.PluginModels
{
    public sealed class TabModel
    {
        public TranslationModel Caption { get; } = new();

        public List<PanelModel> Panels { get; } = new();
    }
}
