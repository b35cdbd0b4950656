using System;
using System.Collections.Generic;

namespace ManagedBootstrap
{
    /// <summary>
    /// Base of the types through which a plug-in assembly hands its class descriptors to the
    /// host. A derived type needs a public parameterless constructor to be found.
    /// </summary>
    public abstract class ClassDescFactory
    {
        /// <summary>
        /// The plug-in's native class descriptors (ClassDesc pointers), each to be registered
        /// with the host's plug-in manager.
        /// </summary>
        public abstract IEnumerable<IntPtr> CreateClassDescs();
    }
}
