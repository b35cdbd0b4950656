/*
 * Session token for one model that adds a model identity and a local copy GUID string to the user,
 * machine, operation and tenant fields of ServiceSessionToken. Ordering, equality and hashing
 * check ModelIdentity first, then LocalCopyGUID, then defer to the base. ModelLocation has no data
 * member attribute, so it is left out of the data contract and out of every comparison.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Security.Principal;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.SessionToken
{
    [DataContract(Name = "ServiceModelSessionToken",
                  Namespace = "http://Autodesk.Revit.RevitServer.DataContract.SessionToken")]
    public class ServiceModelSessionToken : ServiceSessionToken
    {
        /// <summary>
        /// Chains to the full constructor with empty tenant, account and project GUID strings.
        /// </summary>
        public ServiceModelSessionToken(Model.ModelIdentity modelIdentity,
                                        string strUserName,
                                        string strSSO_UserName,
                                        String machineName,
                                        String operationGUID)
            : this(modelIdentity, strUserName, strSSO_UserName, machineName, operationGUID, String.Empty, String.Empty, String.Empty)
        {
        }

        public ServiceModelSessionToken(Model.ModelIdentity modelIdentity,
                                        string strUserName,
                                        string strSSO_UserName,
                                        String machineName,
                                        String operationGUID,
                                        string tenantGUID,
                                        string accountGUID,
                                        string projectGUID)
            : base(strUserName, strSSO_UserName, machineName, operationGUID, tenantGUID, accountGUID, projectGUID)
        {
            ModelIdentity = modelIdentity;
            // Starts empty rather than null so that CompareTo, Equals and GetHashCode can call
            // methods on it. Setting it to null later makes those calls throw.
            LocalCopyGUID = String.Empty;
        }

        [DataMember(Name = "ModelIdentity")]
        public Model.ModelIdentity ModelIdentity { get; set; }
        [DataMember(Name = "LocalCopyGUID")]
        public String LocalCopyGUID { get; set; }
        public Model.ModelLocation ModelLocation { get; set; }

        public int CompareTo(ServiceModelSessionToken other)
        {
            if (ReferenceEquals(other, null))
            {
                return 1;
            }
            int result = ModelIdentity.CompareTo(other.ModelIdentity);
            if (result == 0)
            {
                // string.CompareTo compares under the current culture, while Equals below compares
                // ordinally.
                result = LocalCopyGUID.CompareTo(other.LocalCopyGUID);
                if (result == 0)
                {
                    result = base.CompareTo(other);
                }
            }
            return result;
        }

        public override bool Equals(object obj)
        {
            ServiceModelSessionToken otherToken = obj as ServiceModelSessionToken;
            return (!ReferenceEquals(otherToken, null)
                    && ModelIdentity.Equals(otherToken.ModelIdentity)
                    && LocalCopyGUID.Equals(otherToken.LocalCopyGUID)
                    && base.Equals(otherToken));
        }

        public override int GetHashCode()
        {
            // Weights the parts by 99 and 9. For example, an identity hash of 1, a local copy hash
            // of 2 and a base hash of 3 give 99 + 18 + 3 = 120.
            return (ModelIdentity.GetHashCode() * 99
                   + LocalCopyGUID.GetHashCode() * 9
                   + base.GetHashCode());
        }

        public override string ToString()
        {
            return string.Format("ServiceModelSessionToken(Model Identity: {0}, Local Copy GUID: {1}, {2})",
                ModelIdentity.ToString(),
                LocalCopyGUID,
                base.ToString());
        }
    }
}
