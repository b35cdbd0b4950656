using System;

using Autodesk.Revit;
using Autodesk.Revit.Utility;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Represent information about a PaperSize defined in a Revit project.
    /// </summary>
    public class PaperSize : APIObject
    {
        /// <summary>
        /// Width and height are stored exactly as given, with no unit conversion or range check.
        /// </summary>
        internal unsafe PaperSize(global::AString* name, int width, int height, uint paperKind)
            : base(0)
        {
            // Copy string before the AString object is collected.
            m_name = new System.String(Autodesk.Revit.Utility.Util.GetStringFromAString(name));
            m_paperKind = paperKind;
            m_width = width;
            m_height = height;
		}

        /// <summary>
        /// The uint kind is cast to int; a value above int.MaxValue wraps to a negative index.
        /// </summary>
        internal int getIndexPaperKind()
        {
            return (int)m_paperKind;
        }

        internal int getWidth()
        {
            return m_width;
        }

        internal int getHeight()
        {
            return m_height;
        }

        internal uint getPaperKind()
        {
            return m_paperKind;
        }

        // Private data members.
        private System.String m_name;
        private uint m_paperKind;
        private int m_width;
        private int m_height;
    };

}
