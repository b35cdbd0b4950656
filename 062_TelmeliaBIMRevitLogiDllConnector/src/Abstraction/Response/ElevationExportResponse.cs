/*
 * Export result: names of the files produced, plus one failure record per elevation that could not
 * be exported, next to the inherited messages.
 */
using System.Runtime.Serialization;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Data;

namespace Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Response
{
    [DataContract]
    public sealed class ElevationExportResponse : BaseResponse
    {
        [DataMember]
        public string[] Filenames { get; set; }

        [DataMember]
        public ElevationExportFailureData[] ElevationExportFailures { get; set; }
    }
}
