/*
 * Groups the separate metadata sections of a scan into one data contract, so the whole set is
 * serialized and deserialized as a unit.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TZF.Net
{
    [DataContract]
    public class ScanProperties
    {
        [DataMember]
        public RegistrationInformation RegistrationInformation;

        [DataMember]
        public ScanStateInfo ScanStateInfo;

        [DataMember]
        public QuantificationInfo QuantificationInfo;

        [DataMember]
        public GridTopology GridTopology;

        [DataMember]
        public InstrumentInfo InstrumentInfo;

        [DataMember]
        public TextZone TextZone;

        [DataMember]
        public Versioning Versioning;

        [DataMember]
        public TiltInfo TiltInfo;

        [DataMember]
        public ScanTimeInfo ScanTimeInfo;

        [DataMember]
        public Identification Identification;

        /// <summary>
        /// Free-form string key/value pairs, kept apart from the typed sections above.
        /// </summary>
        [DataMember]
        public Dictionary<string, string> ComponentInfo;
    }
}
