/*
 * Holds a message box's text and numeric type code on top of the help id and result kept by
 * DialogBoxData, and releases itself through the base disposal chain.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit.UI.Events
{
    /// <summary> 
    ///   <para>
    /// MessageBoxData provides access to properties of a message box. </para> 
    /// </summary> 
    public class MessageBoxData : DialogBoxData
    {
        internal MessageBoxData(string message, int type, int helpId)
            : base(helpId)
        {
            m_pMessage = message;
            m_dialogType = type;
        }
        private void FinalRelease ()
        {
        }
        
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose (bool disposing)
        {
            if (disposing)
            {
                // Running FinalRelease inside try lets base.Dispose(true) still run if it throws;
                // the finalizer path skips FinalRelease and goes straight to base.Dispose(false).
                try
                {
                    this.FinalRelease();
                }
                finally
                {
                    base.Dispose (true);
                }
                
            }
            else
                base.Dispose (false);
        }

        private string m_pMessage;
        private int m_dialogType;
    }
}
