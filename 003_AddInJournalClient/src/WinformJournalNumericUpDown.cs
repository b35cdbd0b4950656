/*
 * Journals a Windows Forms NumericUpDown: each value change made while the control is focused is
 * recorded as SetValue with the decimal value, and SetValue replays it by parsing the string and
 * assigning Value.
 */
using System;
using System.Windows.Forms;
using AddInJournalEngine;

namespace AddInJournalClient
{
    class WinformJournalNumericUpDown : WinformJournalControl
    {
        public override void AddEventHandlers()
        {
            AddEventHandler("ValueChanged", "OnValueChanged");
        }

        private void OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsControlFocused(true))
                {
                    decimal iValue = this.Get<NumericUpDown>().Value;
                    Record("SetValue", new object[] { iValue});
                }
            }
            catch (Exception ex)
            {
                JournalWriter.WriteComment(ex.ToString(), new object[] {});
            }
        }

        public void SetValue(string value)
        {
            decimal iValue = decimal.Parse(value);
            // A value outside Minimum..Maximum makes the setter throw ArgumentOutOfRangeException.
            // The exception reaches the catch in WinformJournalManager.Playback and is logged as
            // fatal.
            this.Get<NumericUpDown>().Value = iValue;
        }
    }
}
