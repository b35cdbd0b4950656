/*
 * Defines a base request message whose single header is a session token, plus the token type it
 * carries. The token holds the user name, SSO user name, client machine name, operation GUID and
 * tenant, account and project GUID strings, all as data contract members. Equality, hashing and
 * ordering use UserName alone, so tokens that differ only in machine, operation or GUIDs count as
 * equal. ToString writes a labelled content string, and UserNameFromContentString parses the user
 * name back out of that form, so the labels in the two methods must stay in step.
 */
using System;
using System.Security.Principal;
using System.ServiceModel;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using System.Runtime.Serialization;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.System;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.SessionToken
{
    /// <summary>
    /// Base request message carrying the session token in its header.
    /// </summary>
    [MessageContract]
    public class SessionTokenRequestMessage
    {
        /// <summary>
        /// Return or set session token
        /// </summary>
        [MessageHeader(Name = "SessionToken", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.SessionToken")]
        public ServiceSessionToken SessionToken { get; set; }

        /// <summary>
        /// ToString method
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // When there is no token, empty text appears inside the brackets.
            return string.Format("SessionTokenRequestMessage(SessionToken={0})",
                SessionToken == null ? string.Empty : SessionToken.ToString());
        }
    }

    /// <summary>
    /// KnownType lets the serializer accept a ServiceModelSessionToken wherever a
    /// ServiceSessionToken is declared.
    /// </summary>
    [KnownType(typeof(ServiceModelSessionToken))]
    [DataContract(Name = "ServiceSessionToken", Namespace = DataContract.SessionToken.GlobalConstants.DataContractNamespace)]
    public class ServiceSessionToken : IComparable<ServiceSessionToken>
    {
        /// <summary>
        /// The three GUID fields start as empty strings, so tokens built with the four-argument
        /// constructor carry empty values rather than null.
        /// </summary>
        [DataMember(Name = "TenantGUID")]
        public string TenantGUID = string.Empty;

        [DataMember(Name = "AccountGUID")]
        public string AccountGUID = string.Empty;

        [DataMember(Name = "ProjectGUID")]
        public string ProjectGUID = string.Empty;
        
        /// <summary>
        /// A null SSO name becomes empty before it is wrapped, while the user name, machine name
        /// and operation GUID are passed on as given.
        /// </summary>
        public ServiceSessionToken(string strUserName, string strSSO_UserName, string machineName, string operationGUID)
        {
            UserName = new UserName(strUserName);
            SSO_UserName = new UserName(strSSO_UserName == null? string.Empty : strSSO_UserName);
            ClientMachineName = machineName;
            OperationGUID = operationGUID;
        }

        /// <summary>
        /// Chains to the four-argument constructor and then overwrites the GUID fields; a null
        /// argument here replaces the empty default with null.
        /// </summary>
        public ServiceSessionToken(string strUserName, string strSSO_UserName, string machineName, string operationGUID,
            string tenantGUID, string accountGUID, string projectGUID):
            this (strUserName,strSSO_UserName,machineName, operationGUID)
        {
            TenantGUID = tenantGUID;
            AccountGUID = accountGUID;
            ProjectGUID = projectGUID;
        }

        /// <summary>
        /// CompareTo, Equals and GetHashCode all call methods on this value, so it must be set
        /// before a token is compared, hashed or used as a key.
        /// </summary>
        [DataMember(Name = "UserName")]
        public UserName UserName { get; set; }

        [DataMember(Name = "SSO_UserName")]
        public UserName SSO_UserName { get; set; }

        [DataMember(Name = "ClientMachineName")]
        public string ClientMachineName { get; set; }

        [DataMember(Name = "OperationGUID")]
        public string OperationGUID { get; set; }

        #region Useful method
        /// <summary>
        /// Explicit ServiceSessionToken equality interface
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public int CompareTo(ServiceSessionToken other)
        {
            // A null other counts as smaller, so this token sorts after it.
            if (Object.ReferenceEquals(other, null))
                return 1;

            // Must have the same user name
            return UserName.CompareTo(other.UserName);
        }

        /// <summary>
        /// ServiceSessionToken equality override
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // An object that is not a ServiceSessionToken is never equal; hashing on UserName
            // alone keeps GetHashCode consistent with this equality.
            ServiceSessionToken other = obj as ServiceSessionToken;
            if (Object.ReferenceEquals(other, null))
                return false;

            // Must have the same user name
            return UserName.Equals(other.UserName);
        }

        /// <summary>
        /// ServiceSessionToken Hash code override
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Hash based on UserName
            return UserName.GetHashCode();
        }

        #endregion

        /// <summary>
        /// The user name held in a token's content string (the form that ToString writes); empty
        /// when the string holds none.
        /// </summary>
        public static string UserNameFromContentString(string strContent)
        {
            const string sUserNameLabel = "User Name: ";
            // A null input takes the same path as a missing label and yields empty, and the search
            // is ordinal, so the label must match exactly.
            int start = strContent == null ? -1 : strContent.IndexOf(sUserNameLabel, StringComparison.Ordinal);
            if (start < 0)
            {
                return string.Empty;
            }

            // Moves past the 11-character label. For example, in "ServiceSessionToken(User Name:
            // u1, SSO_UserName: s1, ...)" the label starts at index 20, so start becomes 31, the
            // delimiter is found at 33, and the substring of length 2 is "u1".
            start += sUserNameLabel.Length;
            int end = strContent.IndexOf(", SSO_UserName: ", start, StringComparison.Ordinal);
            // Without the delimiter, everything after the label is returned; a user name that
            // itself contains ", SSO_UserName: " is cut off at that point.
            return end < 0 ? strContent.Substring(start) : strContent.Substring(start, end - start);
        }

        #region Useful override method
        public override string ToString()
        {
            // The "User Name: " and ", SSO_UserName: " labels here are exactly what
            // UserNameFromContentString searches for, and null members print as empty text.
            return string.Format("ServiceSessionToken(User Name: {0}, SSO_UserName: {1}, Client's Machine Name: {2}, Operation GUID: {3}, Tenant GUID: {4}, Account GUID: {5}, Project GUID: {6})", 
                UserName, SSO_UserName, ClientMachineName, OperationGUID, TenantGUID, AccountGUID, ProjectGUID);
        }
        #endregion        
    }
}
