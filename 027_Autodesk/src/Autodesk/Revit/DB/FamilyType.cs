/*
 * Keeps a native document pointer, an index and a type name, and exposes the document and writable
 * family-type pair to internal callers.
 */
using System.Xml.Serialization;
using Autodesk.Revit;

namespace Autodesk.Revit.DB
{
    public partial class FamilyType : APIObject
    {
        private unsafe ADocument* m_pADocument;

        private int m_Index;

        private string m_strTypeName;

        internal unsafe ADocument* getADocument()
        {
            return this.m_pADocument;
        }

        /// <summary>
        /// Hands back the same pointer as getFamilyTypePairForWrite.
        /// </summary>
        internal unsafe FamilyTypePair* getNativeObjectAsFamilyTypePair()
        {
            return this.getFamilyTypePairForWrite();
        }

    }
}
