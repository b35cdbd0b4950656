using System.ServiceModel;
using System.Runtime.CompilerServices;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// A data contract representing the outputs of a service method that returns
    /// the latest version number.
    /// </summary>
    [MessageContract]
    public class LatestModelVersionResponseMessage
    {
        /// <summary>
        /// An object <see cref="Autodesk.Revit.RS.Common.ClientServer.DataContract.Model.VersionNumber"/> 
        /// holding the version number values. 
        /// </summary>
        [MessageHeader(Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
        public VersionNumber Version { get; set; }
    }
}
