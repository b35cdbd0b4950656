using System.IO;

namespace OS
{
    /// <summary>Joins path parts with the system's separator.</summary>
    public static class PathCombiner
    {
        public static string Combine(params string[] parts)
        {
            Galmeria.Guard.ThrowIf.Argument.IsNull(parts, nameof(parts));

            return Path.Combine(parts);
        }
    }

    public interface IApplicationInformation
    {
        string RevitVersion { get; }
        string XmlTablesDirectory { get; }
        string FamilyTemplatesDirectory { get; }
    }
}
