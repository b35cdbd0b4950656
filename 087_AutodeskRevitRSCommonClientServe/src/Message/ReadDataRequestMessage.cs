using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.ModelAccess;
using System.ServiceModel;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.SessionToken;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Message
{
    /// <summary>
    /// Autodesk.Revit.RevitServer.DataContract.Message.ReadDataRequestMessage class.
    /// This class defines the read data request message.
    /// </summary>
    [MessageContract(WrapperName = "ReadDataRequestMessage", WrapperNamespace = DataContract.Message.GlobalConstants.DataContractNamespace, IsWrapped = true)]
    public class ReadDataRequestMessage : ModelSessionTokenRequestMessage
    {
        /// <summary>
        /// Return or set data access token
        /// </summary>
        [MessageHeader(Namespace = DataContract.Message.GlobalConstants.DataContractNamespace)]
        public ModelDataAccessToken DataAccessToken { get; set; }

        /// <summary>
        /// Return or set resource information to be read
        /// </summary>
        [MessageHeader(Namespace = DataContract.Message.GlobalConstants.DataContractNamespace)]
        public ModelDataResourceInfo ResourceInfoToRead { get; set; }

        /// <summary>
        /// ToString method
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // A null ResourceInfoToRead prints as empty, but a present info with a null ResourceId
            // throws.
            return string.Format("ReadDataRequestMessage({0}, ResourceId={1})",
                base.ToString(),
                ResourceInfoToRead == null ? string.Empty : ResourceInfoToRead.ResourceId.ToString());
        }
    }
}
