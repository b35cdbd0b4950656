using System.Runtime.Serialization;

namespace Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Data
{
    /// <summary>
    /// Support of a defined feature
    /// </summary>
    [DataContract]
    public enum FeatureSupport
    {
        /// <summary>
        /// Unknown
        /// </summary>
        [EnumMember]
        Unknown = 0,

        /// <summary>
        /// Feature is supported by the service
        /// </summary>
        [EnumMember]
        Supported = 1,

        /// <summary>
        /// Feature is unsupported by the service
        /// </summary>
        [EnumMember]
        Unsupported = 2
    }
}
