/*
 * Records clicks on a WPF Button and replays them. The Click routed event is journaled as "Click"
 * while the button is focused, and Click() performs the click again by calling the button's
 * non-public AutomationButtonBaseClick method through reflection instead of simulating mouse
 * input.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using AddInJournalEngine;

namespace AddInJournalClient
{
    [JournalControl(typeof(Button))]
    class WPFJournalButton : WPFJournalControl
    {
        public override void AddEventHandlers()
        {
            AddEventHandler(ButtonBase.ClickEvent, "OnClick");
        }

        public void OnClick(object sender, RoutedEventArgs e)
        {
            try
            {
                if (IsControlFocused(false))
                    Record("Click");
            }
            catch (Exception e1)
            {
                JournalWriter.WriteComment(e1.ToString(), new object[] { });
            }
        }

        public void Click()
        {
            Button button = this.Get<Button>();
            ReflectionUtil.Invoke(button, "AutomationButtonBaseClick");
        }
    }
}
