namespace Autodesk.Revit.Utility
{
    using System;
    using System.Globalization;

    /// <summary>
    /// Helpers shared by the API wrappers.
    /// </summary>
    internal static partial class Util
    {
        /// <summary>
        /// Turns a GUID written as its parts in C notation, e.g.
        /// "0x9a34fc0c, 0x04a8, 0x45db, 0xac, 0xc8, 0x4d, 0xe5, 0x50, 0x3f, 0x13, 0xeb",
        /// into the "{0x...,0x...,0x...,{0x..,...}}" form that System.Guid parses. Any other text is
        /// returned unchanged, so an ordinary GUID string passes through.
        /// </summary>
        internal static string GetFormatedGUIDString(string guid)
        {
            string[] parts = guid.Replace(" ", string.Empty).Split(',');
            if (parts.Length != 11)
            {
                return guid;
            }
            return string.Format(CultureInfo.InvariantCulture, "{{{0},{1},{2},{{{3}}}}}", parts[0], parts[1], parts[2], string.Join(",", parts, 3, 8));
        }
    }
}
