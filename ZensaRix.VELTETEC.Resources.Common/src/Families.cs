using System.Collections.Generic;
using System.Linq;

namespace ZensaRix.VELTETEC.Resources.Common
{
    /// <summary>
    /// The tray families shipped with the suite, by file name. The .rfa contents are the host's
    /// binary families, not in the tree: each entry holds an empty placeholder.
    /// </summary>
    public static class Families
    {
        public static Dictionary<string, byte[]> FamilyNameFile { get; } = Models.All
            .ToDictionary(model => $"VELTETEC - {model}.rfa", model => new byte[0]);
    }
}
