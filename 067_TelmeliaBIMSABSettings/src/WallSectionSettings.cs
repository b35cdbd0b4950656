/*
 * Keeps named wall-section templates, looked up case-insensitively, and replaces them with copies
 * of another instance's templates.
 */
using System;
using System.Collections.Generic;

namespace Telmelia.BIM.SAB.Settings
{
    public sealed class WallSectionSettings : ISettings<WallSectionSettings>
    {
        public Dictionary<string, WallSectionTemplateSettings> WallSectionTemplates { get; } = new Dictionary<string, WallSectionTemplateSettings>(StringComparer.InvariantCultureIgnoreCase);

        public void ApplyFrom(WallSectionSettings wallSectionContainer)
        {
            if (wallSectionContainer == null)
            {
                throw new ArgumentNullException(nameof(wallSectionContainer));
            }

            WallSectionTemplates.Clear();
            foreach (KeyValuePair<string, WallSectionTemplateSettings> wallSectionTemplate in wallSectionContainer.WallSectionTemplates)
            {
                // Clone gives each template its own object, so editing one here leaves the source
                // untouched; a null template value would make Clone throw ArgumentNullException.
                WallSectionTemplates.Add(wallSectionTemplate.Key, wallSectionTemplate.Value.Clone());
            }
        }
    }
}
