#if ADDIN_CODE
using System;
using System.Windows.Forms;
using AddInJournalEngine;

namespace AddInJournalClient
{
	internal class WinformJournalListView : WinformJournalControl
	{
		#region JournalRecord
		// Specific EventHandler
		public override void AddEventHandlers()
		{
			// Normal EventHandler to get ListView events
			AddEventHandler("ItemSelectionChanged", "OnItemSelectionChanged");
			AddEventHandler("ItemCheck", "OnItemCheck");
		}

		// Windows Forms ListView control
		public void OnItemCheck(object sender, ItemCheckEventArgs e)
		{
			try
			{
				// Check whether the control is focused
				if (IsControlFocused(true))
				{
					// Record the journal
					Record("Check", e.Index, e.CurrentValue, e.NewValue);
				}
			}
			catch (Exception ex)
			{
				JournalWriter.WriteComment(ex.ToString());
			}
		}

		// Windows Forms ListView control
		public void OnItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			try
			{
				// Check whether the control is focused
				if (IsControlFocused(true))
				{
					// Record the journal
					Record("Select", e.ItemIndex, e.Item.Text, e.IsSelected);
				}
			}
			catch (Exception ex)
			{
				JournalWriter.WriteComment(ex.ToString());
			}
		}

		// Windows Forms ListView control
		public void OnSelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// Check whether the control is focused
				if (IsControlFocused(true))
				{
					// Record the journal
					Record("SelectIndex", Get<ListView>().FocusedItem.Index);
				}
			}
			catch (Exception ex)
			{
				JournalWriter.WriteComment(ex.ToString());
			}
		}

		// Windows Forms ListView control
		public void OnItemChecked(object sender, ItemCheckedEventArgs e)
		{
			try
			{
				// Check whether the control is focused
				if (IsControlFocused(true))
				{
					// Record the journal
					Record("CheckItem", e.Item.Index, e.Item.Checked ? CheckState.Checked : CheckState.Unchecked);
				}
			}
			catch (Exception ex)
			{
				JournalWriter.WriteComment(ex.ToString());
			}
		}
		#endregion
		#region JournalPlayback
		// Select Item by index on Windows Forms ListView control
		void SelectIndex(string index)
		{
			Get<ListView>().Items[int.Parse(index)].Selected = true;
			Get<ListView>().Items[int.Parse(index)].Focused = true;
			Get<ListView>().Refresh();
		}

		// Check Item on Windows Form ListView control
		void CheckItem(string index, string state)
		{
			CheckState newState = (CheckState)Enum.Parse(typeof(CheckState), state);
			var i = int.Parse(index);
			Get<ListView>().Items[i].EnsureVisible();
			Get<ListView>().Items[i].Checked = (newState == CheckState.Checked);
		}

		// Check Item on Windows Form ListView control
		void Check(string index, string currentValue, string newValue)
		{
			var i = int.Parse(index);
			CheckState state = (CheckState)Enum.Parse(typeof(CheckState), newValue);
			Get<ListView>().Items[i].EnsureVisible();
			Get<ListView>().Items[i].Checked = state.Equals(CheckState.Checked);
		}

		// Select Item on Windows Form ListView control
		void Select(string index, string text, string value)
		{
			var i = int.Parse(index);
			bool selected = bool.Parse(value);
			Get<ListView>().Items[i].EnsureVisible();
			Get<ListView>().Items[i].Selected = selected;
			Get<ListView>().Items[i].Focused = selected;
		}
		#endregion
	}
}
#endif
