using System;

namespace Telmelia.Framework.Core.Interoperability
{
    /// <summary>
    /// A loaded native library whose procedures are bound to delegates.
    /// </summary>
    public interface IDynamicLibrary : IDisposable
    {
        event EventHandler Disposing;

        Delegate GetProcedure(string name, Type delegateType);

        Delegate TryGetProcedure(string name, Type delegateType);
    }
}
