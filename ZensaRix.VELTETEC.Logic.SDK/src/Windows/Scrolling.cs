using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace ZensaRix.VELTETEC.Logic.SDK.Windows
{
    /// <summary>
    /// Mouse-wheel handlers: the wheel over an inner list scrolls the nearest ScrollViewer that
    /// holds the sender, so nested grids do not swallow the wheel.
    /// </summary>
    public static class Scrolling
    {
        public static void ScrollMouseWheel(object sender, MouseWheelEventArgs e)
        {
            var scrollViewer = FindScrollViewer(sender as DependencyObject);
            if (scrollViewer == null) return;
            scrollViewer.ScrollToVerticalOffset(scrollViewer.VerticalOffset - e.Delta);
            e.Handled = true;
        }

        public static void HorizontalScrollMouseWheel(object sender, MouseWheelEventArgs e)
        {
            var scrollViewer = FindScrollViewer(sender as DependencyObject);
            if (scrollViewer == null) return;
            scrollViewer.ScrollToHorizontalOffset(scrollViewer.HorizontalOffset - e.Delta);
            e.Handled = true;
        }

        private static ScrollViewer FindScrollViewer(DependencyObject element)
        {
            for (var parent = element; parent != null; parent = VisualTreeHelper.GetParent(parent))
                if (parent is ScrollViewer scrollViewer) return scrollViewer;
            return null;
        }
    }
}
