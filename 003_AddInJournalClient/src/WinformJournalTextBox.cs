/*
 * Records each text change made while the WinForms TextBox is focused as a SetText call carrying
 * the whole current text, and replays it by assigning Text.
 */
using System;
using System.Windows.Forms;

namespace AddInJournalClient
{
    class WinformJournalTextBox : WinformJournalControl
    {
        public override void AddEventHandlers()
        {
            AddEventHandler("TextChanged", "OnTextChanged");
        }

        private void OnTextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsControlFocused())
                {
                    // The full text is stored rather than the change, so the last entry alone
                    // restores the final content.
                    Record("SetText",((TextBox)sender).Text);
                }
            }
            catch (Exception ex)
            {
                JournalWriter.WriteComment(ex.ToString());
            }
        }

        #region Playback
        /// <summary>
        /// Has the same effect as SetText.
        /// </summary>
        private void TextChanged(String text)
        {
            this.Get<TextBox>().Text = text;
        }

        private void SetText(String text)
        {
            this.Get<TextBox>().Text = text;
        }
        #endregion
    }
}
