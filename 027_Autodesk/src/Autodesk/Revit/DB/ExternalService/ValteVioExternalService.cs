/*
 * Declares the external service contracts: how a service reacts to disparities, whether the first
 * or all applicable servers run, call results, the server and multi-server interfaces, and
 * fixed-size interop structs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.ExternalService {
    public enum DisparityResponse : int {
        DoNothing = 0,
        ApplyDefaults = 1,
        LetUserDecide = 2,
    }

    public enum ExecutionPolicy : int {
        FirstApplicableServer = 0,
        AllApplicableServers = 1,
    }

    /// <summary>
    /// Succeeded is 0, so a default-initialized result reads as success.
    /// </summary>
    public enum ExternalServiceResult : int {
        Succeeded = 0,
        Failed = 1,
        Unhandled = 2,
    }

    /// <summary>
    /// StructLayout Size = 40 makes this struct 40 bytes long even though its single long field
    /// takes 8. The other bridge structs here use the same layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal struct IExternalDataBridge {
        private long gddo;
    }

    public interface IExternalServer {
        Guid GetServerId();
        ExternalServiceId GetServiceId();
        string GetName();
        string GetVendorId();
        string GetDescription();
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal struct IExternalServerBridge {
        private long gddq;
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal struct IExternalServiceBridge {
        private long gddr;
    }

    /// <summary>
    /// MarshalAs U1 makes the bool returned by CanExecute cross into native code as one byte.
    /// </summary>
    public interface IMultiServerService : IExternalService {
        [return: MarshalAs(UnmanagedType.U1)]
        bool CanExecute(IExternalServer server, Document document, IExternalData data);
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal struct IMultiServerServiceBridge {
        private long gddv;
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal struct ISingleServerServiceBridge {
        private long gdeh;
    }

    public enum ServerChangeCause : int {
        ImposedChange = 0,
        UserChange = 1,
    }

}
