using System.ServiceModel;
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Locks
{
    /// <summary>
    /// Exception of permission lock operation.
    /// </summary>
    [DataContractAttribute(Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Locks", Name = "PermissionLockFault")]
    public class PermissionLockFault
    {
    }

    /// <summary>
    /// Exception of missing permission lock.
    /// </summary>
    [DataContractAttribute(Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Locks", Name = "PermissionLockMissingFault")]
    public class PermissionLockMissingFault
    {
    }

    /// <summary>
    /// Exception of corruption in permission lock.
    /// </summary>
    [DataContractAttribute(Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Locks", Name = "PermissionLockCorruptedFault")]
    public class PermissionLockCorruptedFault
    {
    }

    /// <summary>
    /// Exception that permission lock files are busing by an operation.
    /// </summary>
    [DataContractAttribute(Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Locks", Name = "PermissionLockContentionFault")]
    public class PermissionLockContentionFault
    {
    }

    /// <summary>
    /// Exception that permission lock files are busing by an operation with a timeout.
    /// </summary>
    [DataContractAttribute(Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Locks", Name = "PermissionLockBusyFault")]
    public class PermissionLockBusyFault
    {
    }

    /// <summary>
    /// Exception that permission lock operation was canceled.
    /// </summary>
    [DataContractAttribute(Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Locks", Name = "PermissionLockAbortedFault")]
    public class PermissionLockAbortedFault
    {
    }
}
