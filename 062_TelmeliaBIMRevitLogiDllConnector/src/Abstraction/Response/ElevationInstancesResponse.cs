/*
 * Result of changing an elevation's instances: the updated elevation and the identifiers of the
 * instances added and deleted. All three are null when the change failed.
 */
using System;
using System.Runtime.Serialization;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Data;

namespace Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Response
{
    [DataContract]
    public sealed class ElevationInstancesResponse : BaseResponse
    {
        [DataMember]
        public ElevationData ElevationData { get; set; }
        
        [DataMember]
        public Guid[] AddedInstances { get; set; }
        
        [DataMember]
        public Guid[] DeletedInstances { get; set; }
    }
}
