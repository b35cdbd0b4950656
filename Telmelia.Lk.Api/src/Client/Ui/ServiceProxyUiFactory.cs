using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Ui
{
    /// <summary>
    /// The connection to a running design program: started, signed in to, stopped.
    /// </summary>
    public interface IServiceProxyUi : IDisposable
    {
        void Start();

        void Stop();

        /// <summary>
        /// Signs in with the given credentials (program mode, application window ...).
        /// </summary>
        ICoreObjectResult<ILoginScopeUi> Login(IDictionary<string, object> credentials);
    }

    public sealed class ServiceProxyUiResult
    {
        public ServiceProxyUiResult(IServiceProxyUi serviceProxyUi)
        {
            ServiceProxyUi = serviceProxyUi ?? throw new ArgumentNullException(nameof(serviceProxyUi));
        }

        public IServiceProxyUi ServiceProxyUi { get; }
    }

    /// <summary>
    /// Creates the connection to the design program installed at a given program file.
    /// </summary>
    public static class ServiceProxyUiFactory
    {
        /// <summary>
        /// Loads the program file and creates its service proxy, the public type that implements
        /// <see cref="IServiceProxyUi"/> and takes the program's command line.
        /// </summary>
        public static ServiceProxyUiResult CreateServiceProxy(string programPath, string arguments)
        {
            if (programPath == null)
                throw new ArgumentNullException(nameof(programPath));
            if (!File.Exists(programPath))
                throw new FileNotFoundException("The design program was not found.", programPath);

            var assembly = Assembly.LoadFrom(programPath);
            var proxyType = assembly.GetExportedTypes()
                .FirstOrDefault(type => !type.IsAbstract && typeof(IServiceProxyUi).IsAssignableFrom(type)
                                        && type.GetConstructor(new[] { typeof(string) }) != null)
                ?? throw new InvalidOperationException($"'{programPath}' offers no service proxy.");

            return new ServiceProxyUiResult((IServiceProxyUi)Activator.CreateInstance(proxyType, arguments ?? string.Empty));
        }
    }
}
