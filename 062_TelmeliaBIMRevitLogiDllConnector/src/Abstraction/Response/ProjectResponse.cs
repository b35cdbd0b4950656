/*
 * Carries one project's data, or null when no project was created, selected or found.
 */
using System.Runtime.Serialization;
using Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Data;

namespace Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Response
{
    [DataContract]
    public sealed class ProjectResponse : BaseResponse
    {
        [DataMember]
        public ProjectData ProjectData { get; set; }
    }
}
