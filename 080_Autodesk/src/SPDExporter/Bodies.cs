using System.Runtime.Serialization;

namespace SPDExporter.RequestBody
{
    /// <summary>One metadata attribute of a stored file or folder (an x-ads-meta-* name and its value).</summary>
    public class Attribute
    {
        public string name;

        public string value;
    }
}

namespace SPDExporter.ResponseBody
{
    /// <summary>A job's state as the render service reports it, with its progress from 0 to 1.</summary>
    [DataContract]
    public class JobStatus
    {
        [DataMember]
        public string Status;

        [DataMember]
        public float Progress;
    }
}
