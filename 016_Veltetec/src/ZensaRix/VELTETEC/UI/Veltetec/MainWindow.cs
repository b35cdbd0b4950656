/*
 * Opens a named window that records the Revit document, then shows the supplied content.
 */
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.UI.SDK;

namespace ZensaRix.VELTETEC.UI.Veltetec
{
    public class MainWindow : WindowTemplate
    {
        #region Constructor

        /// <summary>
        /// Create WindowTemplate with content
        /// </summary>
        public MainWindow(string name, Document doc, WindowContent windowContent) : base(name)
        {
            // Static, so each new window replaces the document any earlier window stored.
            DocumentResources.Document = doc;
            Content = new MainWindowContent(windowContent);
        }

        #endregion
    }
}
