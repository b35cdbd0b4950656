namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// XML namespace of the model data contracts.
    /// </summary>
    public static class GlobalConstants
    {
        public const string DataContractNamespace = "http://Autodesk.Revit.RevitServer.DataContract.Model";
    }
}

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Message
{
    /// <summary>
    /// XML namespace of the message contracts.
    /// </summary>
    public static class GlobalConstants
    {
        public const string DataContractNamespace = "http://Autodesk.Revit.RevitServer.DataContract.Message";
    }
}

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.SessionToken
{
    /// <summary>
    /// XML namespace of the session token contracts.
    /// </summary>
    public static class GlobalConstants
    {
        public const string DataContractNamespace = "http://Autodesk.Revit.RevitServer.DataContract.SessionToken";
    }
}

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.System
{
    /// <summary>
    /// XML namespace of the system fault contracts.
    /// </summary>
    public static class GlobalConstants
    {
        public const string DataContractNamespace = "http://Autodesk.Revit.RevitServer.DataContract.System";
    }
}
