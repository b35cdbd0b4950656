using System.Runtime.Serialization;

namespace Telmelia.BIM.Revit.LogiDll.Connector.Abstraction.Data
{
    /// <summary>
    /// Type of an image
    /// </summary>
    [DataContract]
    public enum ImageType
    {
        /// <summary>
        /// Unknown image type
        /// </summary>
        [EnumMember]
        Unknown = 0,

        /// <summary>
        /// Png image
        /// </summary>
        [EnumMember]
        Png = 1,

        /// <summary>
        /// Jpeg image
        /// </summary>
        [EnumMember]
        Jpeg = 2,

        /// <summary>
        /// Enhanced metafile image
        /// </summary>
        [EnumMember]
        Emf = 3,

        /// <summary>
        /// Scalable vector image
        /// </summary>
        [EnumMember]
        Svg = 4
    }
}
