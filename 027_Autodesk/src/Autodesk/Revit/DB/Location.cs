using Autodesk.Revit.Utility;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Provides information about the location of an element in the project.
    /// </summary>
    public partial class Location : APIObject
    {
        /// <summary>
        /// Returns the native element that hosts this location.
        /// </summary>
        internal unsafe global::Element* getElement()
        {
            return m_pElement.getElement();
        }

        /// <summary>
        /// Returns the element that hosts this location.
        /// </summary>
        private protected Element getAPIElement()
        {
            return m_pElement;
        }

        /// <summary>
        /// Goes through the hosting element's document, so it needs the hosting element to be set.
        /// </summary>
        private protected unsafe ADocument* getADocument() => m_pElement.Document.getADocument();

        /// <summary>
        /// Element hosting the location.
        /// </summary>
        private Element m_pElement;
    }
}
