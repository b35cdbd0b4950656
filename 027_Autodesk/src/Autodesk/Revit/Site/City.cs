using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Site
{
    using APIObject = global::Autodesk.Revit.DB.APIObject;
    /// <summary>
    /// City record for each city from the internal database
    /// </summary>
    [Guid("DCC3B2AB-50B7-4722-B08B-A777F484B76E")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class City : APIObject
    {
        /// <summary>
        /// Four fields, with no constructor or accessors in this class.
        /// </summary>
        string m_name;          // city name
        double m_longitude;     // city longitude 
        double m_latitude;      // city latitude
        /// <summary>
        /// Time zone is stored as a double, so a non-integral offset can be held.
        /// </summary>
        double m_timeZone;      // time zone
    }
}
