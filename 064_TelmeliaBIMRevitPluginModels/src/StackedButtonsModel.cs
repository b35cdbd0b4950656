/*
 * Panel item that groups push buttons without having a caption or command itself.
 */
using System.Collections.Generic;

namespace Telmelia.BIM.Revit.PluginModels
{
    public sealed class StackedButtonsModel : PanelItemModel
    {
        public List<PushButtonModel> PushButtons { get; } = new();
    }
}
