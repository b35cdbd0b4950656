/*
 * Records a show-again flag per key, compares keys case-insensitively, and replaces the whole map
 * with another instance's on ApplyFrom.
 */
using System;
using System.Collections.Generic;

namespace Telmelia.BIM.SAB.Settings
{
    public sealed class ShowAgainSettings : ISettings<ShowAgainSettings>
    {
        public Dictionary<string, bool> ShowAgainStatus { get; } = new Dictionary<string, bool>(StringComparer.InvariantCultureIgnoreCase);

        public void ApplyFrom(ShowAgainSettings fromSettings)
        {
            if (fromSettings == null)
            {
                throw new ArgumentNullException(nameof(fromSettings));
            }

            ShowAgainStatus.Clear();
            // The source map always uses the same comparer, so its keys are already distinct and
            // Add never meets a duplicate.
            foreach (KeyValuePair<string, bool> status in fromSettings.ShowAgainStatus)
            {
                ShowAgainStatus.Add(status.Key, status.Value);
            }
        }
    }
}
