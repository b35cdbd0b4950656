/*
 * WCF data contract describing a project by its GUID, name and person in charge, all exchanged as
 * serialized members.
 */
using System.Runtime.Serialization;

namespace Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Data
{
    [DataContract]
    public sealed class ProjectData
    {
        [DataMember]
        public System.Guid ProjectGuid { get; set; }

        [DataMember]
        public string ProjectName { get; set; }

        [DataMember]
        public string PersonInCharge { get; set; }
    }
}
