/*
 * Keeps a native document pointer and decides whether a global parameter may have its value set,
 * reporting the reason through errMsg.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    internal class GlobalParameterManager : APIObject
    {
        private unsafe ADocument* m_pADocument;

        internal unsafe ADocument* getADocument()
        {
            return this.m_pADocument;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal bool canSetValueToParam(GlobalParameter globalParameter, ref string errMsg)
        {
            bool result;
            // A null parameter yields false without touching errMsg, so the caller's message stays
            // as it was.
            if (globalParameter == null)
            {
                result = false;
            }
            else if (globalParameter.IsDeterminedByFormula)
            {
                errMsg = "Cannot set the value of a parameter determined by a formula.";
                result = false;
            }
            else if (globalParameter.IsReporting)
            {
                errMsg = "Cannot set the value of a reporting parameter.";
                result = false;
            }
            else
            {
                result = true;
            }
            return result;
        }
    }
}
