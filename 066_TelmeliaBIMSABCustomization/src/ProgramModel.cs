/*
 * Describes the host program and its identifiers. The version defaults to all zeros, and each Guid
 * stays Guid.Empty until set.
 */
using System;

namespace Telmelia.BIM.SAB.Customization
{
    public sealed class ProgramModel
    {
        public string HostProgram { get; set; } = string.Empty;
        public string HostVersion { get; set; } = "0.0.0.0";

        public Guid Identifier { get; set; } = Guid.Empty;
        
        public Guid InstallerUpgradeCode { get; set; } = Guid.Empty;
        public Guid InstallerProductCode { get; set; } = Guid.Empty;
    }
}
