/*
 * Declares a wrapped WCF message contract that adds a ModelDataAccessToken, sent as a message
 * header, to the fields it inherits from ModelSessionTokenRequestMessage.
 */
using System.ServiceModel;
using Autodesk.Revit.RS.Common.ClientServer.DataContract;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.ModelAccess;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.SessionToken;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Message
{
    #region model session messages

    /// <summary>
    /// The wrapper name and namespace fix the XML element around the message body, so changing
    /// either breaks peers built against this contract.
    /// </summary>
    [MessageContractAttribute(WrapperName = "AbortWriteDataRequestMessage", WrapperNamespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message", IsWrapped = true)]
    public class AbortWriteDataRequestMessage : ModelSessionTokenRequestMessage
    {
        // Access token to read data
        [MessageHeaderAttribute(Namespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message")]
        public ModelDataAccessToken DataAccessToken { get; set; }
    }
    #endregion
}
