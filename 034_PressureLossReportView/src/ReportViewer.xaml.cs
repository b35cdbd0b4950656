/*
 * Shows a saved HTML report in an embedded browser and lets each link in it select a Revit
 * element. After every page load, each anchor's click is redirected: its text is parsed as an
 * integer element id, and that element is selected in the document stored by LoadReport.
 * LoadReport must therefore run before any link is clicked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using mshtml;

namespace PressureLossReport.View
{
    /// <summary>
    /// Interaction logic for ReportViewer.xaml
    /// </summary>
    public partial class ReportViewer : Page
    {
        private Document m_activeDoc;

        public ReportViewer()
        {
            InitializeComponent();
            // Subscribing once in the constructor rewires links again after every navigation, not
            // just the first.
            browser.LoadCompleted += Browser_LoadCompleted;
        }

        void Browser_LoadCompleted(object sender, System.Windows.Navigation.NavigationEventArgs e)
        {
            var document = browser.Document as HTMLDocument;
            var links = document.getElementsByTagName("a");
            foreach (var a in links)
            {
                HTMLAnchorElement anchor = a as HTMLAnchorElement;
                // Returning false cancels the anchor's default navigation, so the report stays
                // displayed.
                anchor.onclick += () =>
                {
                    selectElement(anchor.innerText);
                    return false;
                };
            }
        }

        private void selectElement(string elementStrId)
        {
            // The link text must be a plain integer: "1234" selects element 1234, while any other
            // text makes int.Parse throw.
            ElementId elementId = new ElementId(int.Parse(elementStrId));
            UIDocument uidoc = new UIDocument(m_activeDoc);
            IList<ElementId> elmIds = new List<ElementId>();
            elmIds.Add(elementId);
            // This replaces the current selection with only the clicked element.
            uidoc.Selection.SetElementIds(elmIds);
        }

        public void LoadReport(System.Uri reportLocation, Document currentDoc)
        {
            // set the document 
            m_activeDoc = currentDoc;
            // load the report
            browser.Navigate(reportLocation);
        }
    }
}
