/*
 * Records radio-button state changes and replays them by setting Checked or clicking. When a
 * button turns off, the checked sibling is recorded in its place. The m_isRecorded flags on both
 * journal controls keep a single change from being recorded twice.
 */
using System;
using System.Windows;
using System.Windows.Forms;

namespace AddInJournalClient
{
    class WinformJournalRadioButton : WinformJournalControl
    {
        public override void AddEventHandlers()
        {
            AddEventHandler("CheckedChanged", "OnCheckedChanged");
        }

        void OnCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // if the check is false, we only record when we finish all the changes
                RadioButton cb = this.Get<RadioButton>();
                // On uncheck, the method searches the parent's controls for an auto-check sibling
                // that is now checked and can take focus, and records "Check" true for that
                // sibling.
                if (!cb.Checked)
                {
                    System.Windows.Forms.Control.ControlCollection parentSiblings = WinformControl.Parent.Controls;
                    for (int c = 0; c<parentSiblings.Count; c++)
                    {
                        RadioButton siblingRadio = parentSiblings[c] as RadioButton;
                        if (siblingRadio != null && siblingRadio.AutoCheck && siblingRadio.Checked && siblingRadio.CanFocus)
                        {
                            Record(siblingRadio, "Check", true);
                            m_isRecorded = true;
                            // Marks the sibling's journal control as well. If the sibling's
                            // CheckedChanged runs after this, the flag makes it skip recording and
                            // then clears the flag.
                            WinformJournalRadioButton journalRadio = WinformJournalManager.GetJournalControl(siblingRadio) as WinformJournalRadioButton;
                            if (journalRadio != null)
                            {
                                journalRadio.m_isRecorded = true;
                            }
                        }
                    }
                }
                // Otherwise this button's own state is recorded, but only if the button can take
                // focus.
                if (!m_isRecorded && WinformControl.CanFocus)
                {
                    Record("Check", cb.Checked);
                }
                // The flag is reset on every call, so it suppresses at most one recording.
                m_isRecorded = false;
            }
            catch(Exception ex)
            {
                JournalWriter.WriteComment(ex.ToString());
            }
        }

        public void OnClick(object sender, EventArgs e)
        {
            if (IsControlFocused())
            {
                Record("Click");
            }
        }

        void Check(string check)
        {
            // bool.Parse accepts "True" or "False" in any letter case, matching the recorded
            // boolean.
            bool ck = bool.Parse(check);
            RadioButton rato = this.Get<RadioButton>();
            rato.Checked = ck;
        }

        public void Click()
        {
            RadioButton rato = this.Get<RadioButton>();
            rato.PerformClick();
        }

        bool m_isRecorded = false;
    }
}
