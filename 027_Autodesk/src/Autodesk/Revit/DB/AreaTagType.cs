using System;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Type of a tag used to label an area.
    /// </summary>
    /// <remarks>
    /// AreaTagType derives from FamilySymbol.
    /// </remarks>
    public class AreaTagType : FamilySymbol
    {
        /// <summary>
        /// Takes a native family symbol pointer; owned is passed through to the base wrapper.
        /// </summary>
        internal unsafe AreaTagType(global::FamilySymbol* @object, bool owned)
          : base(@object, owned)
        {
        }

        internal unsafe AreaTagType(global::FamilySymbol* @object)
          : base(@object)
        {
        }
    }
}
