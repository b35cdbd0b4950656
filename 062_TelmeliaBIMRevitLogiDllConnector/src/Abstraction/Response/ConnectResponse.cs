/*
 * Connect result; WasConnected is true when a connection already existed before the call.
 */
using System.Runtime.Serialization;

namespace Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Response
{
    [DataContract]
    public sealed class ConnectResponse : BaseResponse
    {
        [DataMember]
        public bool WasConnected { get; set; }
    }
}
