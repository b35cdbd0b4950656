/*
 * Ping result carrying a process identifier.
 */
using System.Runtime.Serialization;

namespace Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Response
{
    [DataContract]
    public sealed class PingResponse : BaseResponse
    {
        [DataMember]
        public int ProcessId { get; set; }
    }
}
