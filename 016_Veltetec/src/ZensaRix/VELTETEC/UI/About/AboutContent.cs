using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.UI.Veltetec;

namespace ZensaRix.VELTETEC.UI.About
{
    /// <summary>
    /// The about panel: product, version, company and the document the window works on.
    /// </summary>
    public class AboutContent : UserControl
    {
        public AboutContent(Document doc)
        {
            var version = typeof(AboutContent).Assembly.GetName().Version;
            var panel = new StackPanel { Margin = new Thickness(10) };
            foreach (var line in new[]
                     {
                         AssemblyDescriptiveAttributes.Product + " " + version,
                         AssemblyDescriptiveAttributes.Company,
                         AssemblyDescriptiveAttributes.Copyright,
                         doc?.Title ?? string.Empty
                     })
                panel.Children.Add(new TextBlock { Text = line, TextWrapping = TextWrapping.Wrap });
            Content = panel;
        }
    }
}
