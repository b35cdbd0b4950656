/*
 * Holds the ordered tabs at the top of the user interface tree.
 */
using System.Collections.Generic;

namespace Telmelia.BIM.Revit.PluginModels
{
    public sealed class UserInterfaceModel
    {
        public List<TabModel> Tabs { get; } = new();
    }
}
