using System;
using Autodesk.Revit.DB;

namespace ZensaRix.VELTETEC.UI.CableTrayTypes
{
    /// <summary>
    /// The cable tray types of the document; picking one makes it the default type. The refresh
    /// action is handed back to the caller through the ref parameter.
    /// </summary>
    public partial class CableTrayTypesView
    {
        public CableTrayTypesView(Document doc, ref Action refreshCableTrayTypes)
        {
            InitializeComponent();
            DataContext = new ViewModel(doc, ref refreshCableTrayTypes);
        }
    }
}
