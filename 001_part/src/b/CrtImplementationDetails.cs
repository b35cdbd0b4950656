using System;

namespace b
{
    /// <summary>
    /// The stages of the module's start-up (native, per process, per application domain, vtables).
    /// </summary>
    internal static class Progress
    {
        internal enum State
        {
            Uninitialized
        }
    }

    /// <summary>
    /// Names this module, so its metadata tokens can be resolved (Module1.GetThisModuleHandle).
    /// </summary>
    internal static class ThisModule
    {
    }

    /// <summary>
    /// Thrown when the clean-up after a failed start-up fails too; it carries both exceptions.
    /// </summary>
    [Serializable]
    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        internal ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException)
            : base(message, innerException)
        {
            NestedException = nestedException;
        }

        public Exception NestedException { get; }
    }
}
