using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Message;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Message
{
    [MessageContract(WrapperName = "CommitWriteDataResponseMessage",
            WrapperNamespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message",
            IsWrapped = true)]
    public class CommitWriteDataResponseMessage
    {
        /// <summary>
        /// The model/cluster identity for which this change is being sent. This value is expected to be set
        /// whenever the upload is a model version.
        /// </summary>
        [MessageHeader(
            Namespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message")]
        public ModelIdentity ModelIdentity { get; set; }

        /// <summary>
        /// The csv of local file path mapped to resource path where uploaded Extensible Storage data will be 
        /// persisted on the server. Resource paths with no accompanying uri indicates it is no longer used and has
        /// been deleted on the server. See discussion above on ModelDataResourceInfo for more detail on
        /// how local app data and the corresponding resource of byte[] are being transfered with the upload
        /// operation.
        /// </summary>
        [MessageHeader(Name = "ResourcePathInfoList",
            Namespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message")]
        public IDictionary<string, ModelDataResourceInfo> ResourcePathInfoList { get; set; }
    }
}
