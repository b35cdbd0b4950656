/*
 * Holds a fixed settings object id and the license code passed at login.
 */
using System;

namespace PilotFilesListener
{
    class Constants
    {
        public static Guid SettingsObjectId => Guid.Parse("45E06BFC-C1C2-44AD-A89C-00B82E9EFC92");

        public static int LICENSE_CODE = 92;
    }
}
