/*
 * Wraps a Revit cable tray as a tree item. It reads the tray's type and part number parameters by
 * GUID, then shows the type value as the item's text with a cable tray icon.
 */
using Autodesk.Revit.DB.Electrical;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Resources.Common;

namespace ZensaRix.VELTETEC.UI.Filters
{
	public class ItemCableTray : ItemElement
	{
		#region Fields

		public string Model;
		public string PartNr;
		public List<ElementId> IdsCableTrays;
		public Level Level;
		public int Count;

		#endregion

		#region Constructors

		public ItemCableTray(CableTray cableTray)
		{
			Items = new ObservableCollection<ItemElement>();

			Parameter para_model = cableTray.get_Parameter(Guids.Adsk_Type);
			Parameter para_partnr = cableTray.get_Parameter(Guids.Adsk_PartNr);

			// A tray whose type parameter is missing, has no value or equals "---" keeps its empty
			// child list but gets no text, part number, id or icon.
			if (para_model == null || !para_model.HasValue || para_model.AsString() == "---")
				return;

			Text = para_model.AsString();
			PartNr = para_partnr?.AsString();
			Id = cableTray.Id;

			ImageSource = FilterTreeView.CableTray_16x16.Bitmap2BitmapSource();
		}

		#endregion
	}
}
