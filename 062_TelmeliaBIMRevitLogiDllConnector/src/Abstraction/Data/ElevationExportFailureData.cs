/*
 * WCF data contract that pairs an elevation GUID with a message string; both properties are
 * serialized.
 */
using System.Runtime.Serialization;

namespace Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Data
{
    [DataContract]
    public sealed class ElevationExportFailureData
    {
        [DataMember]
        public System.Guid ElevationGuid { get; set; }

        [DataMember]
        public string Message { get; set; }
    }
}
