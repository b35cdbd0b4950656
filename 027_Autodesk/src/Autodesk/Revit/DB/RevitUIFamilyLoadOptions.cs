using Autodesk.Revit.DB;
using Autodesk.Revit.Attributes;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// The default behavior for reloading families.
    /// </summary>
    internal partial class RevitUIFamilyLoadOptions : IFamilyLoadOptions
    {
        /// <summary>
        /// The default behavior of Family reloading is to reload the family.
        /// </summary>
        /// <param name="familyInUse">Indicates that the family is currently in use.</param>
        /// <param name="overwriteParameterValues">Indicates if the parameter value should
        /// be overwritten.</param>
        /// <returns>True to continue load family into the document.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool OnFamilyFound([MarshalAs(UnmanagedType.U1)] bool familyInUse, ref bool overwriteParameterValues)
        {
            // Always accepts, whatever familyInUse is. overwriteParameterValues is never written,
            // so the value the caller passed in stays in effect.
            return true;
        }

        /// <summary>
        /// The default behavior of Share family reloading is to reload the family.
        /// </summary>
        /// <param name="sharedFamily">The family that will be loaded into the project.</param>
        /// <param name="familyInUse">Indicates that the family is currently in use.</param>
        /// <param name="source">Indicates wether the family source should be set to Project or System.</param>
        /// <param name="overwriteParameterValues">Indicates if the parameter value should
        /// be overwritten.</param>
        /// <returns>True to continue load family into the document.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool OnSharedFamilyFound(global::Autodesk.Revit.DB.Family sharedFamily, [MarshalAs(UnmanagedType.U1)] bool familyInUse, ref global::FamilySource source, ref bool overwriteParameterValues)
        {
            // Always accepts and ignores sharedFamily and familyInUse. Neither source nor
            // overwriteParameterValues is assigned, so the caller's values pass through unchanged.
            return true;
        }

    }
}
