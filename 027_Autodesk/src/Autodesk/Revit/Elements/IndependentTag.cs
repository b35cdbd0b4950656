/*
 * Holds a tag's host element id and tag mode through internal setters, and the mode setter rejects
 * values that are not defined TagMode members.
 */
namespace Autodesk.Revit.Elements
{
    using Autodesk.Revit;
    using Autodesk.Revit.Enums;
    using System;
    using System.Runtime.InteropServices;
    using Element = global::Autodesk.Revit.DB.Element;
    using ElementId = global::Autodesk.Revit.DB.ElementId;
    using TagMode = global::Autodesk.Revit.DB.TagMode;

    /// <summary>
    /// Represents an independent tag
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("5627D384-3285-4475-8DD3-DA19E8384DED")]
    public class IndependentTag : Element
    {
        // Fields
        internal ElementId m_hostobjId;
        private TagMode m_tagmode;

        internal void setTagMode(TagMode tagMode)
        {
            // Enum.IsDefined rejects a cast integer that names no member, so an out-of-range value
            // throws before m_tagmode changes.
            if (!Enum.IsDefined(typeof(TagMode), tagMode))
            {
                throw new ArgumentOutOfRangeException();
            }
            this.m_tagmode = tagMode;
        }

        /// <summary>
        /// Stores the id as given, without any check.
        /// </summary>
        internal void setHostObjId(ElementId hostobjid)
        {
            this.m_hostobjId = hostobjid;
        }
    }
}
