#if ADDIN_CODE
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace AddInJournalClient
{
	/// <summary>
	/// Implement Windows Agent Automation Classes for WPF Tab Control
	/// </summary>
	[JournalControl(typeof(TabControl))]
	internal class WPFJournalTabControl : WPFJournalControl
	{
		#region JournalRecord
		// Specific EventHandler
		public override void AddEventHandlers()
		{
			AddEventHandler(Selector.SelectionChangedEvent, "OnSelectionChanged");
		}

		// WPF TabControl
		public void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			try
			{
				// Check whether the control is focused
				if (IsControlFocused(true))
				{
					// Record the journal
					Record("Select", Get<TabControl>().SelectedIndex, Get<TabControl>().SelectedValue);
				}
			}
			catch (Exception ex)
			{
				JournalWriter.WriteComment(ex.ToString());
			}
		}
		#endregion
		#region JournalPlayback
		// Select specific string index in WPF TabControl
		public void Select(string selectedIndex, string selectedString)
		{
			var index = int.Parse(selectedIndex);
			Get<TabControl>().SelectedIndex = index;
		}
		#endregion
	}


}
#endif
