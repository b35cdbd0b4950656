using System.Windows;
using ZensaRix.VELTETEC.UI.SDK;

namespace ZensaRix.VELTETEC.UI.Sheets
{
    /// <summary>
    /// The schedule tools window: one at a time, modal, hosting CreateScheduleView on a new
    /// CreateScheduleViewModel.
    /// </summary>
    public class ScheduleWindow : WindowTemplate
    {
        private static ScheduleWindow _current;

        private ScheduleWindow() : base("VELTETEC")
        {
            Content = new CreateScheduleView { DataContext = new CreateScheduleViewModel() };
        }

        /// <summary>
        /// Shows the window and returns once it is closed.
        /// </summary>
        public static void ShowWindow()
        {
            _current = new ScheduleWindow();
            try
            {
                _current.ShowDialog();
            }
            finally
            {
                _current = null;
            }
        }

        public static void CloseWindow()
        {
            _current?.Close();
        }
    }
}
