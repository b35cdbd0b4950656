/*
 * Builds a warning that the given Revit API version cannot add cable tray sizes automatically, and
 * lists the sizes to add by hand. AnimatedImageControl is an Image subclass that copies frames of
 * a GDI+ bitmap into its WPF Source on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using ZensaRix.VELTETEC.Logic.SDK;

// ReSharper disable once CheckNamespace
namespace ZensaRix.VELTETEC.UI.AddCableTrayTypes
{
    public partial class WarningCableTraySize : UserControl
    {
        /// <summary>
        /// Filled before InitializeComponent so it is ready when the markup loads; the property
        /// raises no change notification.
        /// </summary>
        public string WarningText { get; set; }
        public WarningCableTraySize(string version, List<double> allSizes)
        {
            WarningText = $"API Revit {version} не поддерживает автоматическое добавление размеров кабельных лотков.\n" +
                          $"Необходимо самостоятельно добавить размеры кабельных лотков в проект:\n{string.Join(", ",allSizes)}";
            InitializeComponent();
        }

        private void ButtonPlay_OnClick(object sender, RoutedEventArgs e)
        {
            var control = new AnimatedImageControl(@"D:\AddCableTraySize.gif");

            var paragraph = new Paragraph();
            paragraph.Inlines.Add(new InlineUIContainer(control));
            
        }
    }

    public class AnimatedImageControl : System.Windows.Controls.Image
    {
        /// <summary>
        /// Lets the frame update be queued on the Dispatcher.
        /// </summary>
        private delegate void OnFrameChangedDelegate();
 
        private readonly System.Drawing.Bitmap _img = null;
 
        public AnimatedImageControl(string path)
        {
  
        }
 
        /// <summary>
        /// ImageAnimator can raise frame changes away from the UI thread, so the update is sent to
        /// the control's Dispatcher.
        /// </summary>
        private void OnFrameChanged(object sender, EventArgs e)
        {
            Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal,
                                   new OnFrameChangedDelegate(OnFrameChangedInMainThread));
        }
 
        private void OnUpdateSource()
        {
            BeginInit();
            this.Source = GetBitmapSource(_img);
            EndInit();
        }
 
        private void OnFrameChangedInMainThread()
        {
            BeginInit();
            // Moves the bitmap to its current frame before it is converted.
            System.Drawing.ImageAnimator.UpdateFrames(_img);
            this.Source = GetBitmapSource(_img);
            InvalidateVisual();
            EndInit();
        }
 
        private static System.Windows.Media.Imaging.BitmapSource GetBitmapSource(System.Drawing.Bitmap gdiBitmap)
        {
            // Converts the whole bitmap through an HBITMAP; Int32Rect.Empty selects the full image
            // and default size options keep its pixel size.
            return System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(gdiBitmap.GetHbitmap(), IntPtr.Zero,Int32Rect.Empty, System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
        }
    }

}
