/*
 * Keeps a list of recent file paths and replaces it with another instance's list on ApplyFrom.
 */
using System;
using System.Collections.Generic;

namespace Telmelia.BIM.SAB.Settings
{
    public sealed class FileSettings : ISettings<FileSettings>
    {
        public List<string> RecentFiles { get; } = new List<string>();

        public void ApplyFrom(FileSettings fromSettings)
        {
            if (fromSettings == null)
            {
                throw new ArgumentNullException(nameof(fromSettings));
            }
            
            // Clearing first makes the result a copy rather than a merge, while the list object
            // itself stays the same.
            RecentFiles.Clear();
            RecentFiles.AddRange(fromSettings.RecentFiles);
        }
    }
}
