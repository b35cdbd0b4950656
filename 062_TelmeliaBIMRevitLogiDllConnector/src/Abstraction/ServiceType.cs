namespace Telmelia.BIM.Revit.LogiDll.Connector.Abstraction
{
    /// <summary>
    /// Type of the used wcf transport method
    /// </summary>
    public enum ServiceType
    {
        /// <summary>
        /// Windows only named pipe
        /// </summary>
        NetPipe = 0,

        /// <summary>
        /// Wcf TCP
        /// </summary>
        NetTcp = 1
    }
}
