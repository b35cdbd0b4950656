/*
 * WPF progress window bound to the import's view model, whose Cancel button cancels the shared
 * token. On each Updated event it makes a synchronous Dispatcher.Invoke of an empty action at
 * Background priority. That returns only after the dispatcher has handled pending higher-priority
 * work such as rendering and input, so the window repaints during a long import on the same
 * thread.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Threading;

namespace Galmeria.RbimExchange.Import.ProgressWindow
{
    public sealed partial class ProgressWindow : Window
    {
        private readonly CancellationTokenSource _tokenSource;

        public ProgressWindow(ProgressWindowViewModel viewModel, CancellationTokenSource tokenSource)
        {
            Guard.ThrowIf.Argument.IsNull(viewModel, nameof(viewModel));
            Guard.ThrowIf.Argument.IsNull(tokenSource, nameof(tokenSource));

            _tokenSource = tokenSource;

            viewModel.Updated += this.OnUpdated;
            DataContext = viewModel;
            this.InitializeComponent();
        }

        private void CancelButtonOnClick(object sender, RoutedEventArgs e)
        {
            _tokenSource.Cancel();
        }

        private void OnUpdated(object sender, EventArgs args)
        {
            var dispatcher = this.Dispatcher;
            Guard.ThrowIf.Variable.IsNull(dispatcher, nameof(dispatcher));

            dispatcher.Invoke(DispatcherPriority.Background, new Action(delegate
            {
            }));
        }
    }
}
