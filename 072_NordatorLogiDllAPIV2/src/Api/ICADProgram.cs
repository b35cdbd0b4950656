using System;
using System.Runtime.InteropServices;

namespace Nordator.LogiDll.API.V2.Api
{
    /// <summary>
    /// Defines a CAD program instance handed out by <see cref="ICADSuite">ICADSuite</see>.
    /// No member of it is called here; its interface id is not known.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICADProgram : IDisposable
    {
    }
}
