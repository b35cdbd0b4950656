/*
 * Defines result codes: a success value first, then five failure or cancellation outcomes.
 */
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB.SPD
{
    public enum RaaSExportError
    {
        /// <summary>
        /// Being first, this member has value zero, which is also the enum's default.
        /// </summary>
        RAAS_SUCCESS,
        RAAS_INVALID_DOC,
        RAAS_INVALID_VIEW,
        RAAS_TRAVERSAL_FAILURE,
        RAAS_SERIALIZATION_FAILURE,
        RAAS_CANCLED,
    }
}
