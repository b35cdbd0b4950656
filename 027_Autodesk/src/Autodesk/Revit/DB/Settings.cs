using Native.Layouts;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Gives access to the settings of a document.
    /// </summary>
    public partial class Settings : APIObject
    {
        /// <summary>
        /// The base receives null. The native document pointer is kept here instead.
        /// </summary>
        internal unsafe ADocument* m_pADoc;
        private Electrical.ElectricalSetting m_pElecSetting;

        /// <summary>
        /// Constructs the settings of a document.
        /// </summary>
        /// <param name="pADoc">A pointer to the document from Revit.</param>
        internal unsafe Settings(ADocument* pADoc) : base((void*)null)
        {
            m_pADoc = pADoc;
        }

        /// <summary>
        /// Each call fetches the style settings from the native document, and nothing is cached.
        /// </summary>
        internal unsafe StyleSettings* getStyleSettings()
        {
            return NativeModule.GetStyleSettings(getADocument());
        }
    }
}
