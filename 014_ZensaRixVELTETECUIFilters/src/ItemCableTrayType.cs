/*
 * Wraps a Revit cable tray type as a tree item, labelled with the type's name and shown with a
 * cable tray icon.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Resources.Common;

namespace ZensaRix.VELTETEC.UI.Filters
{
	public class ItemCableTrayType : ItemElement
	{
		#region Fields

		public List<ElementId> IdsCableTrays;
		public Level Level;
		public int Count;

		#endregion

		#region Constructors

		public ItemCableTrayType(CableTrayType cableTrayType)
		{
			Items = new ObservableCollection<ItemElement>();

			// A name that starts with "veltetec - ", in any letter case, loses its first eight
			// characters; any other name is shown unchanged.
			Text = cableTrayType.Name.ToLower().StartsWith("veltetec - ") ? cableTrayType.Name.Substring(8) : cableTrayType.Name;
			Id = cableTrayType.Id;

			ImageSource = FilterTreeView.CableTray_16x16.Bitmap2BitmapSource();
		}

		#endregion
	}
}
