/*
 * Code-behind for the schedule creation view that loads its XAML and sends the preview mouse-wheel
 * event to the shared Scrolling helpers.
 */
#region

using System.Windows.Controls;

#endregion

using ZensaRix.VELTETEC.Logic.SDK.Windows;

namespace ZensaRix.VELTETEC.UI.Sheets
{
    public partial class CreateScheduleView : UserControl
    {
        public CreateScheduleView() => InitializeComponent();
        
        #region Event Handling

        private void UIElement_OnPreviewMouseWheel(object sender, System.Windows.Input.MouseWheelEventArgs e)
        {
            // Holding either Shift key sends the wheel to horizontal scrolling; otherwise the
            // vertical helper handles it.
            if (System.Windows.Input.Keyboard.IsKeyDown(System.Windows.Input.Key.LeftShift) || System.Windows.Input.Keyboard.IsKeyDown(System.Windows.Input.Key.RightShift))
                Scrolling.HorizontalScrollMouseWheel(sender, e);
            else 
                Scrolling.ScrollMouseWheel(sender, e);
        }

        #endregion
    }
}
