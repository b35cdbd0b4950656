#if ADDIN_CODE
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace AddInJournalClient
{
	/// <summary>
	/// Implement Windows Agent Automation Classes for WPF TextBox
	/// </summary>
	[JournalControl(typeof(TextBox))]
	internal class WPFJournalTextBox : WPFJournalControl
	{
		#region JournalRecord
		// Specific EventHandler
		public override void AddEventHandlers()
		{
			AddEventHandler(TextBoxBase.TextChangedEvent, "OnTextChanged");
		}

		public void OnTextChanged(object sender, TextChangedEventArgs e)
		{
			try
			{
				// Check whether the control is focused
				// Only FrameWorkElement has Focused 
				if (IsControlFocused(false))
				{
					// Record the journal
					Record("ChangeText", Get<TextBox>().Text);
				}
			}
			catch (Exception ex)
			{
				JournalWriter.WriteComment(ex.ToString());
			}
		}
		#endregion
		#region JournalPlayback
		// Change text in WPF TextBox
		public void ChangeText(string value)
		{
			Get<TextBox>().Text = value;
		}
		#endregion
	}
}
#endif
