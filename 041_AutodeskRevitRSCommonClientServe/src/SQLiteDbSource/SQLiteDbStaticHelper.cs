using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource.SQLiteDbSource
{
    /// <summary>
    /// Facts about the permission databases of each release.
    /// </summary>
    internal static class SQLiteDbStaticHelper
    {
        /// <summary>
        /// The permission format that each release's database starts with.
        /// </summary>
        internal static class eSQLiteDbFormatVersion
        {
            /// <summary>The request database keeps readable element info from 2013 on.</summary>
            internal const PermissionsFormatVersion Revit2013 = PermissionsFormatVersion.AddReadableElementInfoInRequest;
        }
    }
}
