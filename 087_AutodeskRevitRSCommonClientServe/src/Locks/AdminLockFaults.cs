using System.ServiceModel;
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Locks
{
    /// <summary>
    /// Exception of admin lock database access.
    /// </summary>
    [DataContractAttribute(Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Locks", Name = "AdminLockDBFault")]
    public class AdminLockDBFault
    {
    }

    /// <summary>
    /// Exception of missing admin lock database.
    /// </summary>
    [DataContractAttribute(Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Locks", Name = "AdminLockDBMissingFault")]
    public class AdminLockDBMissingFault
    {
    }

    /// <summary>
    /// Exception of corruption in admin lock database.
    /// </summary>
    [DataContractAttribute(Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Locks", Name = "AdminLockDBCorruptedFault")]
    public class AdminLockDBCorruptedFault
    {
    }

    /// <summary>
    /// Exception that admin lock files are busing by an operation.
    /// </summary>
    [DataContractAttribute(Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Locks", Name = "AdminLockDBContentionFault")]
    public class AdminLockDBContentionFault
    {
    }

    /// <summary>
    /// Exception that admin lock files are busing by an operation with a timeout.
    /// </summary>
    [DataContractAttribute(Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Locks", Name = "AdminLockBusyOnModelFault")]
    public class AdminLockBusyOnModelFault
    {
    }
}
