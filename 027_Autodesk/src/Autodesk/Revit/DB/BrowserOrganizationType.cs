using System;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Used to specify a Browser Organization Type.
    /// </summary>
    public enum BrowserOrganizationType
    {
        /// <summary>
        /// Used to represent an organization type for views.
        /// </summary>
        Views = 0,

        /// <summary>
        /// Used to represent an organization type for sheets.
        /// </summary>
        Sheets = 1,

        /// <summary>
        /// Used to represent an organization type for schedules.
        /// </summary>
        Schedules = 3,

        /// <summary>Used to represent an organization type for panel schedules.</summary>
        PanelSchedules = 4
    }
}
