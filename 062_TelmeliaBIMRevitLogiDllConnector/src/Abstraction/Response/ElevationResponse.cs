/*
 * Carries zero or more elevations; single-elevation operations send an array of one, and null
 * marks a failed call.
 */
using System.Runtime.Serialization;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Data;

namespace Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Response
{
    [DataContract]
    public sealed class ElevationResponse : BaseResponse
    {
        [DataMember]
        public ElevationData[] ElevationData { get; set; }
    }
}
