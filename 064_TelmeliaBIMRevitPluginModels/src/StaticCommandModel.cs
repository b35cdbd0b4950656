/*
 * Command with a mode, None by default, and string arguments whose keys match case-insensitively,
 * so 'Key' and 'key' collide.
 */
using System;
using System.Collections.Generic;

namespace Telmelia.BIM.Revit.PluginModels
{
    public sealed class StaticCommandModel : CommandModel
    {
        public StaticCommandMode Mode { get; set; } = StaticCommandMode.None;

        public Dictionary<string, string> Arguments { get; } = new(StringComparer.OrdinalIgnoreCase);
    }
}
