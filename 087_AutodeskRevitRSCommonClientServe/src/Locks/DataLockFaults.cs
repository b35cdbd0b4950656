using System.ServiceModel;
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Locks
{
    /// <summary>
    /// Exception of data lock operation.
    /// </summary>
    [DataContractAttribute(Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Locks", Name = "DataLockFault")]
    public class DataLockFault
    {
    }

    /// <summary>
    /// Exception of missing data lock.
    /// </summary>
    [DataContractAttribute(Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Locks", Name = "DataLockMissingFault")]
    public class DataLockMissingFault
    {
    }

    /// <summary>
    /// Exception of corruption in data lock.
    /// </summary>
    [DataContractAttribute(Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Locks", Name = "DataLockCorruptedFault")]
    public class DataLockCorruptedFault
    {
    }

    /// <summary>
    /// Exception that data lock files are being used by an operation.
    /// </summary>
    [DataContractAttribute(Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Locks", Name = "DataLockContentionFault")]
    public class DataLockContentionFault
    {
    }

    /// <summary>
    /// Exception that data lock files are being used by an operation with a timeout.
    /// </summary>
    [DataContractAttribute(Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Locks", Name = "DataLockBusyFault")]
    public class DataLockBusyFault
    {
    }

    /// <summary>
    /// Exception that data lock operation was canceled.
    /// </summary>
    [DataContractAttribute(Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Locks", Name = "DataLockAbortedFault")]
    public class DataLockAbortedFault
    {
    }
}
