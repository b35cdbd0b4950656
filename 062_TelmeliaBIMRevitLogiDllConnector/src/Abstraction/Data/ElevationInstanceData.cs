using System.Runtime.Serialization;

namespace Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Data
{
    /// <summary>
    /// Holds data of an elevation instance
    /// </summary>
    [DataContract]
    public sealed class ElevationInstanceData
    {
        /// <summary>
        /// Instance quid
        /// </summary>
        [DataMember]
        public System.Guid InstanceGuid { get; set; }

        /// <summary>
        /// Instance number
        /// </summary>
        [DataMember]
        public int InstanceIndex { get; set; }

        /// <summary>
        /// Instance count
        /// </summary>
        [DataMember]
        public int InstanceCount { get; set; }

        /// <summary>
        /// Intance description
        /// </summary>
        [DataMember]
        public string InstanceDescription { get; set; }
    }
}
