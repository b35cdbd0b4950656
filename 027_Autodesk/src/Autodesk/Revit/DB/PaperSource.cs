using System;

using Autodesk.Revit;
using Autodesk.Revit.Utility;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Represent information about a PaperSource defined in a Revit project.
    /// </summary>
    public class PaperSource : APIObject
    {
        internal unsafe PaperSource(global::AString* name, int paperSourceKind)
            : base(0)
        {
            // Copies the native string into a managed one so the name stays valid after the
            // AString goes away.
            m_name = new System.String(Autodesk.Revit.Utility.Util.GetStringFromAString(name));
            m_sourceKind = paperSourceKind;
        }

        /// <summary>
        /// A negative kind wraps to a large uint, for example -1 becomes 4294967295.
        /// </summary>
        internal uint getSourceKind()
        { 
            return (uint)m_sourceKind;
        }

        // Private data members.
        private System.String m_name;
        private int m_sourceKind;
    };

}
