#if ADDIN_CODE
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace AddInJournalClient
{
	[JournalControl(typeof(RadioButton))]
	internal class WPFJournalRadioButton : WPFJournalControl
	{
		#region JournalRecord
		// Specific EventHandler
		public override void AddEventHandlers()
		{
			AddEventHandler(ToggleButton.CheckedEvent, "OnChecked");
		}

		// WPF RadioButton
		public void OnChecked(object sender, RoutedEventArgs e)
		{
			try
			{
				// Check whether the control is focused
				// Only FrameWorkElement has Focused 
				if (IsControlFocused(false))
				{
					// Record the journal
					Record("Check");
				}
			}
			catch (Exception ex)
			{
				JournalWriter.WriteComment(ex.ToString());
			}
		}
		#endregion
		#region JournalPlayback
		// Check RadioButton
		public void Check()
		{
			Get<RadioButton>().IsChecked = true;
		}
		#endregion
	}

}
#endif
