/*
 * Carries one serialized value, the latest episode guid. It is set through the only constructor
 * and formatted by ToString.
 */
using System;
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Information used to check the history of a model against the latest episode.
    /// </summary>
    [DataContract(
        Name = "ModelHistoryCheckInfo",
        Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class ModelHistoryCheckInfo
    {
        [DataMember(Name = "LatestEpisodeGuid")]
        public EpisodeGuid LatestEpisodeGuid { get; set; }

        public ModelHistoryCheckInfo(EpisodeGuid latestEpisodeGuid)
        {
            LatestEpisodeGuid = latestEpisodeGuid;
        }

        public override String ToString()
        {
            // Produces ModelHistoryCheckInfo(LatestEpisodeGuid > X), where X is whatever the
            // EpisodeGuid's own ToString returns.
            return String.Format("ModelHistoryCheckInfo(LatestEpisodeGuid > {0})", LatestEpisodeGuid);
        }
    }
}
