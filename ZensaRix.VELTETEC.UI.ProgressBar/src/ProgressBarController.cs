using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace ZensaRix.VELTETEC.UI.ProgressBar
{
    /// <summary>
    /// A progress window for long runs on the host's thread: it lives on its own UI thread, so it
    /// keeps drawing while the caller works. The caller sets the description and value of the first
    /// bar and polls <see cref="IsCanceled"/>, which the Cancel button (or closing the window) sets.
    /// </summary>
    public static class ProgressBarController
    {
        private static Window _window;
        private static TextBlock _description1;
        private static System.Windows.Controls.ProgressBar _bar1;
        private static System.Windows.Controls.ProgressBar _bar2;
        private static string _descriptionText1;
        private static double _value1;

        public static bool IsCanceled { get; private set; }

        public static string Description1
        {
            get => _descriptionText1;
            set
            {
                _descriptionText1 = value;
                OnWindow(() => _description1.Text = value);
            }
        }

        public static double Value1
        {
            get => _value1;
            set
            {
                _value1 = value;
                OnWindow(() => _bar1.Value = value);
            }
        }

        /// <summary>
        /// Opens the window with a first bar of <paramref name="maximum1"/> steps and, when
        /// <paramref name="maximum2"/> is above zero, a second bar at <paramref name="value2"/>.
        /// </summary>
        public static void ShowWindow(int maximum1, int maximum2 = 0, int value2 = 0)
        {
            CloseWindow();
            IsCanceled = false;
            _descriptionText1 = null;
            _value1 = 0;

            using (var ready = new ManualResetEventSlim())
            {
                var thread = new Thread(() =>
                {
                    _description1 = new TextBlock { Margin = new Thickness(0, 0, 0, 6) };
                    _bar1 = new System.Windows.Controls.ProgressBar { Maximum = maximum1, Height = 18 };
                    _bar2 = new System.Windows.Controls.ProgressBar { Maximum = maximum2, Value = value2, Height = 18, Margin = new Thickness(0, 6, 0, 0), Visibility = maximum2 > 0 ? Visibility.Visible : Visibility.Collapsed };
                    var cancel = new Button { Content = "Отмена", Width = 90, Margin = new Thickness(0, 10, 0, 0), HorizontalAlignment = HorizontalAlignment.Right };
                    cancel.Click += (s, e) => IsCanceled = true;

                    var panel = new StackPanel { Margin = new Thickness(12) };
                    panel.Children.Add(_description1);
                    panel.Children.Add(_bar1);
                    panel.Children.Add(_bar2);
                    panel.Children.Add(cancel);

                    _window = new Window { Title = "VELTETEC", Width = 420, SizeToContent = SizeToContent.Height, Content = panel, WindowStartupLocation = WindowStartupLocation.CenterScreen, Topmost = true, ResizeMode = ResizeMode.NoResize };
                    _window.Closing += (s, e) => IsCanceled = true;
                    _window.Closed += (s, e) => Dispatcher.CurrentDispatcher.BeginInvokeShutdown(DispatcherPriority.Background);
                    _window.Show();
                    ready.Set();
                    Dispatcher.Run();
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.IsBackground = true;
                thread.Start();
                ready.Wait();
            }
        }

        /// <summary> Closes the window if one is open; a canceled flag stays readable. </summary>
        public static void CloseWindow()
        {
            var window = _window;
            _window = null;
            if (window == null) return;
            var canceled = IsCanceled;
            window.Dispatcher.Invoke(window.Close);
            IsCanceled = canceled;
        }

        private static void OnWindow(System.Action action)
        {
            var window = _window;
            window?.Dispatcher.BeginInvoke(action);
        }
    }
}
