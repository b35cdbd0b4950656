using System.ServiceModel;
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.ModelAccess
{
    /// <summary>
    /// Exception of access denied to the model
    /// </summary>
    [DataContractAttribute(Namespace = "http://Autodesk.Revit.RevitServer.DataContract.ModelAccess", Name = "ModelAccessDeniedFault")]
    public class ModelAccessDeniedFault
    {
    }

    /// <summary>
    /// Exception that operation is awaiting for other operations to finish.
    /// </summary>
    [DataContractAttribute(Namespace = "http://Autodesk.Revit.RevitServer.DataContract.ModelAccess", Name = "ModelAccessContentionFault")]
    public class ModelAccessContentionFault
    {
    }

    /// <summary>
    /// Exception that means model data access token has expired.
    /// </summary>
    [DataContractAttribute(Namespace = "http://Autodesk.Revit.RevitServer.DataContract.ModelAccess", Name = "ModelDataAccessTokenExpiredFault")]
    public class ModelDataAccessTokenExpiredFault
    {
    }

    /// <summary>
    /// Exception that means model data access token is invalid.
    /// </summary>
    [DataContractAttribute(Namespace = "http://Autodesk.Revit.RevitServer.DataContract.ModelAccess", Name = "ModelDataAccessTokenInvalidFault")]
    public class ModelDataAccessTokenInvalidFault
    {
    }
}
