/*
 * Reflects a tray's offset in the add-in's ribbon. SetValue reads the offset parameter of the last
 * added element and passes it to SetTextBoxOffsetValue, which converts feet to millimetres and
 * fills the text box. The one-argument SetValue saves an offset to settings instead.
 */
using System.Globalization;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.Settings;
using ZensaRix.VELTETEC.Revit.Properties;

namespace ZensaRix.VELTETEC.Revit.Tools;

public static class CableTrayOffset
{
	public static void SetValue(Document doc, ICollection<ElementId> idsAdded)
	{
		try
		{
			// Only the last added id is read; earlier ids from the same change are ignored.
			var idAdded = idsAdded.LastOrDefault();

			var element = doc.GetElement(idAdded);

			var parOffset = element?.get_Parameter(BuiltInParameter.RBS_OFFSET_PARAM);

			if (parOffset.IsNullOrHaveNot()) return;

			var offsetAdded = element?.get_Parameter(BuiltInParameter.RBS_OFFSET_PARAM).AsDouble();

			SetTextBoxOffsetValue(doc, (double)offsetAdded);
		}
		catch (Exception e)
		{
			Logger.Error(e);
		}
	}

	public static void SetValue(double value) => VeltetecSettings.Save(settings => settings.Offset = value);
	
	public static void SetTextBoxOffsetValue(Document doc, double value)
	{
		UIApplication uiaDoc = new UIApplication(doc.Application);
		
		var ribbon = uiaDoc.GetRibbonPanels(Properties.Resources.RibbonName);
		
		var panel = ribbon.FirstOrDefault(n => n.Name == RibbonPanels.CreateCableTrays);
		
		TextBox offsetTextBox = (TextBox)panel?.GetItems().FirstOrDefault(n => n.Name == Properties.Resources.TextBoxOffset);

		// Writes the value with invariant culture, so the decimal separator is a dot; for example,
		// 1 ft becomes 304.8 mm. A missing panel or text box leaves the ribbon unchanged.
		if (offsetTextBox != null)
			offsetTextBox.Value = UnitConverter.ConvertAndRound(value, ConvertMode.FeetToMm, null, 1).ToString(CultureInfo.InvariantCulture);
	}
}
