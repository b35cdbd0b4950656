using Autodesk.Revit.DB;
using Autodesk.Revit.Attributes;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A FamilyLoadOptions abort family reloading .
    /// </summary>
    internal partial class CancelFamilyLoadOptions : IFamilyLoadOptions
    {

        /// <summary>
        /// Cancels Family reloading.
        /// </summary>
        /// <param name="familyInUse">Indicates that the family is currently in use.</param>
        /// <param name="overwriteParameterValues">Indicates if the parameter value should
        /// be overwritten.</param>
        /// <returns>True to continue load family into the document.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool OnFamilyFound([MarshalAs(UnmanagedType.U1)] bool familyInUse, ref bool overwriteParameterValues)
        {
            // Always returns false, whatever familyInUse is, so the load stops.
            // overwriteParameterValues is never written.
            return false;
        }

        /// <summary>
        /// Cancels Share family loading.
        /// </summary>
        /// <param name="sharedFamily">The family that would be loaded into the project.</param>
        /// <param name="familyInUse">Indicates that the family is currently in use.</param>
        /// <param name="source">Indicates wether the family source should be set to Project or System.</param>
        /// <param name="overwriteParameterValues">Indicates if the parameter value should
        /// be overwritten.</param>
        /// <returns>True to continue load family into the document.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool OnSharedFamilyFound(global::Autodesk.Revit.DB.Family sharedFamily, [MarshalAs(UnmanagedType.U1)] bool familyInUse, ref global::FamilySource source, ref bool overwriteParameterValues)
        {
            // Always returns false, so the shared family load stops. source and
            // overwriteParameterValues are left as the caller passed them.
            return false;
        }

    }
}
