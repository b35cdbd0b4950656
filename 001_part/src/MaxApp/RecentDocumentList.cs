using System.Collections.ObjectModel;

namespace MaxApp
{
    /// <summary>
    /// The recent documents shown in the application menu, at most MaximumCount of them.
    /// </summary>
    internal class RecentDocumentList : Collection<string>
    {
        public int MaximumCount { get; set; }
    }
}
