/*
 * Wraps a native mullion family symbol as a FamilySymbol. Each constructor casts the native
 * pointer and forwards it to the base class.
 */
using System.Runtime.InteropServices;
using Autodesk.Revit.Utility;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// An object that represents a MullionType
    /// </summary>
    public class MullionType : FamilySymbol
    {
        /// <summary>
        /// The owned flag is passed to FamilySymbol unchanged.
        /// </summary>
        internal unsafe MullionType(SysMullionFamSym* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::FamilySymbol*)@object, owned)
        {
        }
        /// <summary>
        /// This overload leaves the owned argument to the base constructor.
        /// </summary>
        internal unsafe MullionType(SysMullionFamSym* @object)
            : base((global::FamilySymbol*)@object)
        {
        }
    }
}
