/*
 * Answer to a feature query: the feature name asked about and whether it is supported, unsupported
 * or unknown.
 */
using System.Runtime.Serialization;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Data;

namespace Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Response
{
    [DataContract]
    public sealed class FeatureRequestResponse : BaseResponse
    {
        [DataMember]
        public string FeatureName { get; set; }

        [DataMember]
        public FeatureSupport FeatureSupport { get; set; }
    }
}
