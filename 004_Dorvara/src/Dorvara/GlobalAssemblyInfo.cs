using System.Reflection;
using System.Runtime.Versioning;

namespace Dorvara
{
    internal static class GlobalAssemblyInfo
    {
        public const string AssemblyCompany = "Dorvara";
        public const string AssemblyCopyright = "Copyright © Dorvara Inc 2004-2014";
        public const string LabVersion = "1.0.6.0";
    }
}
