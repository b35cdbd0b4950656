/*
 * Base data contract for service responses: optional message texts, plus extension data that keeps
 * members unknown to this contract across a round-trip.
 */
using System.Runtime.Serialization;

namespace Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Response
{
    [DataContract]
    public abstract class BaseResponse : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember]
        public string[] Messages { get; set; }
    }
}
