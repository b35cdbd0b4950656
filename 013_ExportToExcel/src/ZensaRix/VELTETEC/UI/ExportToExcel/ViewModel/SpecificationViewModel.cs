using System;
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Revit.Logic.Reports;

namespace ZensaRix.VELTETEC.UI.ExportToExcel.ViewModel
{
    /// <summary>
    /// The bill of materials view's data context: hands the document to SpecificationTools and
    /// closes the view.
    /// </summary>
    public class SpecificationViewModel
    {
        public SpecificationViewModel(Document doc) { SpecificationTools.Document = doc; }

        public Action CloseAction { get; set; }
    }
}
