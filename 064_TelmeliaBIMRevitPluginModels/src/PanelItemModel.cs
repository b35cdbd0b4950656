/*
 * Base for panel entries; it records whether a splitter follows the item.
 */
namespace Telmelia.BIM.Revit.PluginModels
{
    public abstract class PanelItemModel
    {
        public bool IsFollowedBySplitter { get; set; } = false;
    }
}
