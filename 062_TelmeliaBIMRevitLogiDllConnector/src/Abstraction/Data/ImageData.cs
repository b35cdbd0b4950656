/*
 * WCF data contract carrying raw image bytes together with their format.
 */
using System.Runtime.Serialization;

namespace Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Data
{
    [DataContract]
    public sealed class ImageData
    {
        /// <summary>
        /// Defaults to Unknown (0) if never set.
        /// </summary>
        [DataMember]
        public ImageType ImageType { get; set; }

        [DataMember]
        public byte[] ImageContent { get; set; }
    }
}
