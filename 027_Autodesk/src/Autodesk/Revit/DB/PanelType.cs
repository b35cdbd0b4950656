/*
 * Wraps a native panel family symbol as a FamilySymbol. Both constructors cast the pointer and
 * hand it to the base class.
 */
using System.Runtime.InteropServices;
using Autodesk.Revit.Utility;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// An object that represents a PanelType
    /// </summary>
    public class PanelType : FamilySymbol
    {
        /// <summary>
        /// owned is forwarded to FamilySymbol as given.
        /// </summary>
        internal unsafe PanelType(SysPanelFamSym* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::FamilySymbol*)@object, owned)
        {
        }
        /// <summary>
        /// This overload passes no owned value, so the base class decides.
        /// </summary>
        internal unsafe PanelType(SysPanelFamSym* @object)
            : base((global::FamilySymbol*)@object)
        {
        }
    }
}
