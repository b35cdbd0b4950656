/*
 * Journals a Windows Forms CheckBox as a single "Check" entry carrying the CheckState name. It
 * listens to both CheckedChanged and CheckStateChanged and uses m_isRecorded so that one user
 * change yields one entry. Check replays the entry by assigning the parsed state.
 */
using System;
using System.Windows.Forms;
using AddInJournalEngine;

namespace AddInJournalClient
{
    class WinformJournalCheckBox : WinformJournalControl
    {
        public override void AddEventHandlers()
        {
            AddEventHandler("CheckedChanged", "OnCheckedChanged");
            AddEventHandler("CheckStateChanged", "OnCheckStateChanged");

        }

        /// <summary>
        /// Set when CheckedChanged has just recorded a change, so the CheckStateChanged raised
        /// after it for the same change is skipped and the flag is cleared.
        /// </summary>
        bool m_isRecorded = false;

        public void OnCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsControlFocused(true))
                {
                    Record("Check", new object[] { this.Get<CheckBox>().CheckState });
                    m_isRecorded = true;
                }
            }
            catch (Exception ex)
            {
                JournalWriter.WriteComment(ex.ToString(), new object[] { });
            }
        }

        //We need record all conditions that not raise CheckedChanged.
        public void OnCheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsControlFocused(true))
                {
                    // Example: going from Checked to Indeterminate leaves the Checked property
                    // true, so only CheckStateChanged fires and this branch records the change.
                    if (!m_isRecorded)
                        Record("Check", new object[] { this.Get<CheckBox>().CheckState });
                    m_isRecorded = false;
                }
            }
            catch (Exception ex)
            {
                JournalWriter.WriteComment(ex.ToString(), new object[] { });
            }
        }

        private void Check(string checkState)
        {
            // Parses the enum name written at record time, such as "Indeterminate".
            CheckState eState = (CheckState)Enum.Parse(typeof(CheckState), checkState);
            this.Get<CheckBox>().CheckState = eState;
        }
    }
}
