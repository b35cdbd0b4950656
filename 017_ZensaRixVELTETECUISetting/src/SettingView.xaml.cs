/*
 * Settings control that keeps the Revit document and binds its view to a SettingViewModel built
 * from that same document.
 */
using Autodesk.Revit.DB;

using System.Windows.Controls;

namespace ZensaRix.VELTETEC.UI.Setting
{
    public partial class SettingView : UserControl
    {
        private readonly Document _doc;

        public SettingView(Document doc)
        {
            _doc = doc;
            InitializeComponent();
            DataContext = new SettingViewModel(doc);
        }
    }
}
