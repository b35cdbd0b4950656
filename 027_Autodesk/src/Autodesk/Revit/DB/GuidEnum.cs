/*
 * Holds a GUID as an identity value whose equality and hash come from the GUID alone; derived
 * types can also build one from a string that goes through Util.GetFormatedGUIDString before it is
 * parsed.
 */
using System;

namespace Autodesk.Revit.DB
{
    public partial class GuidEnum
    {
        protected GuidEnum(string guid)
        {
            System.Guid guidEnum = new System.Guid(Autodesk.Revit.Utility.Util.GetFormatedGUIDString(guid));
            m_Guid = guidEnum;
        }

        public GuidEnum(System.Guid guid)
        {
            m_Guid = guid;
        }

        public System.Guid Guid
        {
            get { return m_Guid; }
        }

        public override bool Equals(object obj)
        {
            // The runtime types must match exactly, so instances of two different derived classes
            // never compare equal, even when they hold the same GUID.
            if (obj == null || this.GetType() != obj.GetType())
            {
                return false;
            }

            GuidEnum guidParameter = obj as GuidEnum;
            if( guidParameter == null)
            {
                return false;
            }

            return (this.m_Guid.Equals(guidParameter.m_Guid));
        }

        public override int GetHashCode()
        {
            return m_Guid.GetHashCode();
        }

        private System.Guid m_Guid;
    }
}
