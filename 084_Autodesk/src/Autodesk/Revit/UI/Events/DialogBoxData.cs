using System.Runtime.CompilerServices;
using Autodesk.Revit;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI.Events
{
    /// <summary> 
    ///   <para>
    /// A DialogBoxData object is passed into a DialogBoxShowing event and provides access to properties of the dialog box.</para> 
    /// </summary> 
    /// <remarks>
    /// <para>Currently, only MessageBox is supported.</para>
    /// </remarks>
    public class DialogBoxData : APIObject
    {
        internal DialogBoxData(int helpId)
            : base(0)
        {
            // Result starts at 0 and its setter is private, so code outside this class never
            // changes it.
            m_helpId = helpId;
            m_result = 0;
        }

        /// <summary> 
        ///   <para>[set]Sets the dialog box result.</para> 
        /// </summary> 
        /// <remarks>Users can set dialog box result in DialogBoxShowingEventHandler event and Revit UI will get the result once event 
        /// handler returns. </remarks>  
        internal int Result
        {
            get { return m_result; }
            private set { m_result = value; }
        }

        /// <summary>
        /// Only the constructor assigns fields here. m_pTitle is never set in the code shown, so it
        /// stays null.
        /// </summary>
        private string m_pTitle;
        private int m_helpId;
        private int m_result;
    }
}
