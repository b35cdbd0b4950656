/*
 * User control that navigates its embedded browser to the URL given at construction.
 */
using System;
using System.Windows;
using System.Windows.Controls;


namespace Lanvinia
{
    /// <summary>
    /// Interaction logic for WebBrowserUI.xaml
    /// </summary>
    public partial class WebBrowserUI : UserControl
    {
        public WebBrowserUI(string url)
        {
            InitializeComponent();      
            // RelativeOrAbsolute accepts either form of URL string.
            System.Uri uri = new Uri(url, UriKind.RelativeOrAbsolute);
            webBrowser.Navigate(uri);
        }
    }
}
