using System.Runtime.CompilerServices;
using Autodesk.Revit;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace Autodesk.Revit.UI
{
    /// <summary color="red"> 
    ///   <para>This class encapsulates data needed by an external command. It includes: 
    ///
    /// 1) A handle to an Autodesk.Revit.LiveActionContext instance. This handle is native bound
    ///    and will continue to be valid until the ValteVio system is idle.
    /// 
    /// 2) A handle to an Autodesk.Revit.UI.UIApplication instance.</para> 
    /// </summary> 
    public partial class ExternalCommandData : APIObject
    {
        /// <summary> 
        ///   <para>[Property get] To get Autodesk.Revit.UI.UIApplication pointer, which provides access to the embedded Autodesk.Revit.ApplicationServices.Application object and the list of open documents.</para> 
        /// </summary> 
        /// <value>Revit UI application.</value> 
        public UIApplication Application
        {
            // The setters perform no validation, so Application, View and JournalData can each be
            // null until something assigns them.
            get { return m_pApplication; }
            set { m_pApplication = value; }
        }

        /// <summary> 
        ///   <para>[Property get] Gets a View object.</para> 
        /// </summary> 
        /// <value>Revit View object.</value> 
        public View View
        {
            get { return m_pView; }
            set { m_pView = value; }
        }

        /// <summary> 
        ///   <para>[Property get] To get a Dictionary(string,string) object, whose contents will be written to the Revit journal file.</para> 
        /// </summary> 
        /// <value>Dictionary object contains data which will be written to the journal file.</value> 
        public IDictionary<string, string> JournalData
        {
            // Whatever instance is assigned here is returned as is, so changes made through the
            // getter are made to that same dictionary.
            get { return m_pJournalData; }
            set { m_pJournalData = value; }
        }
        private UIApplication m_pApplication;
        private View m_pView;
        private IDictionary<string, string> m_pJournalData;

        /// <summary>
        /// Passing 0 to the base APIObject means this object starts without a native handle.
        /// </summary>
        internal ExternalCommandData()
            : base(0)
        {
        }
    }
}
