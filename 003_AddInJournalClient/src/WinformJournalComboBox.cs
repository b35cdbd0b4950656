#if ADDIN_CODE
using System;

using WForms = System.Windows.Forms;

namespace AddInJournalClient
{	
	internal class WinformJournalComboBox : WinformJournalControl
	{
		#region JournalRecord
		public override void AddEventHandlers()
		{
			AddEventHandler("SelectedIndexChanged", "OnSelectedIndexChanged");
			AddEventHandler("TextUpdate", "OnTextUpdate");
		}

		// Windows Forms ComboBox
		private void OnSelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// Check whether the control is focused
				if (IsControlFocused(true))
				{
					WForms.ComboBox comboBox = Get<WForms.ComboBox>();
					Record("SelectItem", comboBox.SelectedIndex, comboBox.Text);
				}
			}
			catch (Exception ex)
			{
				JournalWriter.WriteComment(ex.ToString());
			}
		}
		#endregion
		#region JournalPlayback
		// Select Item in Winform ComboBox control
		void SelectItem(string index, string text)
		{
			int subIndex = Convert.ToInt32(index);
			WForms.ComboBox comboBox = Get<WForms.ComboBox>();

			// Winform ComboBox/Win32ComboBox have bugs within SelectedIndexs
			// Validate by text
			var itemText = comboBox.GetItemText(comboBox.Items[subIndex]);
			if (itemText.Equals(text))
			{
				comboBox.SelectedIndex = subIndex;
			}
			else
			{
				JournalWriter.WriteFatalError("Text of Selection not match [{0}] != [{1}]", itemText, text);
			}
		}
		
		private void OnTextUpdate(object sender, EventArgs e)
		{
			try
			{
				// Check whether the control is focused
				if (IsControlFocused(true))
				{
					Record("UpdateText", ((WForms.ComboBox)sender).Text);
				}
			}
			catch (Exception ex)
			{
				JournalWriter.WriteComment(ex.ToString());
			}
		}

		void UpdateText(string text)
		{
			Get<WForms.ComboBox>().Text = text;
		}
		
		#endregion
	}
}
#endif
