using System.Runtime.CompilerServices;
using Autodesk.Revit;
using Autodesk.Revit.DB;
using System.Collections;

namespace Autodesk.Revit.UI
{
    /// <summary color="red"> 
    ///   <para>This class is used by Revit architecture to build 
    /// hook points for the .net side to perform availability control. 
    /// Please don't use this class.</para> 
    /// </summary> 
    internal class AvailabilityCommands : APIObject
    {
        /// <summary>
        /// The table is static, so every caller shares one instance for the process lifetime.
        /// Hashtable allows concurrent reads with one writer, but multiple writers still need
        /// outside locking.
        /// </summary>
        internal static Hashtable AccessibilityHandlers
        {
            get { return sm_AvailabilityCommandHandlers; }
        }

        private static Hashtable sm_AvailabilityCommandHandlers = new Hashtable();
    }
}
