/*
 * Disconnect result; WasConnected is true when an existing connection was closed by the call.
 */
using System.Runtime.Serialization;

namespace Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Response
{
    [DataContract]
    public sealed class DisconnectResponse : BaseResponse
    {
        [DataMember]
        public bool WasConnected { get; set; }
    }
}
