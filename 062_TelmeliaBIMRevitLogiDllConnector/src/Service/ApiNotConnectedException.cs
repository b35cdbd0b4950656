using System;

namespace Telmelia.BIM.Revit.LogiDll.Connector.Service
{
    /// <summary>
    /// The Api has not been connected and a command shall be executed.
    /// </summary>
    [Serializable]
    public sealed class ApiNotConnectedException : InvalidOperationException
    {
        /// <summary>
        /// The default exception message.
        /// </summary>
        public const string ApiNotConnectedMessage = "Cannot execute Api operation. Api has not been connected yet.";


        /// <summary>
        /// Creates a new instance with default values.
        /// </summary>
        public ApiNotConnectedException()
            : base(ApiNotConnectedMessage)
        {}
    }
}
