using System.Collections.ObjectModel;
using Autodesk.Revit.DB;

namespace ZensaRix.VELTETEC.UI.Filters
{
    /// <summary>
    /// A level in the per-level tree; its children are the tray types placed on it.
    /// </summary>
    public class ItemLevel : ItemElement
    {
        public ItemLevel(Level level)
        {
            Items = new ObservableCollection<ItemElement>();
            Text = level.Name;
            Id = level.Id;
        }
    }
}
