/*
 * Wraps a native FamilyBase as a Revit Element; both constructors cast the pointer to the native
 * Element type and pass it to the base, together with the owned flag when one is given.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
    public class FamilyBase : Element
    {
        internal unsafe FamilyBase(global::FamilyBase* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::Element*)@object, owned)
        {
        }

        internal unsafe FamilyBase(global::FamilyBase* @object)
            : base((global::Element*)@object)
        {
        }
    }
}
