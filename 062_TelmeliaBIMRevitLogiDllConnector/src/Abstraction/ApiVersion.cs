namespace Telmelia.BIM.Revit.LogiDll.Connector.Abstraction
{
    /// <summary>
    /// Enables api versioning
    /// </summary>
    public enum ApiVersion
    {
        /// <summary>
        /// Api V1, available since LogiKal 13.0
        /// </summary>
        V1 = 1,

        /// <summary>
        /// Api V2, available since LogiKal 14.0
        /// </summary>
        V2 = 2,

        /// <summary>
        /// Api V3, available since LogiKal 15.0
        /// </summary>
        V3 = 3
    }
}
