namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.SessionToken
{
    /// <summary>
    /// Cloud service request /response message with an optional session token. Applicable on request
    /// or response messages. Client makes a request to server to pass along a valid session token 
    /// obtained from cloud.
    /// </summary>
    public interface IServiceSessionToken
    {
        /// <summary>
        /// Shared so session-token handling can treat all messages that carry a token in one way.
        /// </summary>
        ServiceSessionToken SessionToken
        {
            get;
            set;
        }
    }
}
