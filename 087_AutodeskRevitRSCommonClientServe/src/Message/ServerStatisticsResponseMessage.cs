/*
 * Describes the wrapped response that returns server statistics. Both of its values are sent as
 * headers in the RS.Common message namespace.
 */
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using System.ServiceModel;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Message;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Message
{
    [MessageContract(WrapperName = "ServerStatisticsResponseMessage",
        WrapperNamespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message",
        IsWrapped = true)]
    public class ServerStatisticsResponseMessage
    {
        /// <summary>
        /// Indicates that MachineStats instance in the Body is available and can be
        /// used by client.
        /// </summary>
        [MessageHeader(Namespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message")]
        public bool AreStatisticsAvailable { get; set; }

        /// <summary>
        /// Read this only when AreStatisticsAvailable is true. The parameterless constructor leaves
        /// that flag false and this property null.
        /// </summary>
        [MessageHeader(Namespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message")]
        public ServerStatistics Statistics { get; set; }

        /// <summary>
        /// Nothing is set here, so a response built without assignments reports that no statistics
        /// are available.
        /// </summary>
        public ServerStatisticsResponseMessage()
        {
        }
    }
}
