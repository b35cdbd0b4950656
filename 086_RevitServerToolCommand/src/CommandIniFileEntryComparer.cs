/*
 * Orders CommandIniFileEntry objects by ascending Index, so that CommandIniFileHandler writes the
 * entries sorted when it rewrites the ini file.
 */
namespace RevitServerToolCommand
{
    using System.Collections;

    /// <summary>
    /// Compare two CommandIniFileEntries by index
    /// </summary>
    class CommandIniFileEntryComparer : IComparer
    {
        int IComparer.Compare(object x, object y)
        {
            int intX = ((CommandIniFileEntry)x).Index;
            int intY = ((CommandIniFileEntry)y).Index;
            // Comparing instead of subtracting avoids int overflow on extreme indexes.
            if (intX < intY)
            {
                return -1;
            }
            else if (intX > intY)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }
    }
}
