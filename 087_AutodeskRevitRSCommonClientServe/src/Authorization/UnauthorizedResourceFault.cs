/*
 * An empty data contract with no data members, so only its contract name and namespace identify it
 * when serialized.
 */
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Authorization
{
    [DataContract(Name = "UnauthorizedResourceFault",
	              Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class UnauthorizedResourceFault
    {
        public UnauthorizedResourceFault()
        {
        }
    }
}
