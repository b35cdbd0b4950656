using System;

namespace ManagedBootstrap
{
    internal partial class ClassDescRegistrar
    {
        /// <summary>
        /// Registers each class descriptor of the factory with the host, keeping its wrapper until
        /// the registrar is disposed.
        /// </summary>
        /// <param name="factory"></param>
        private unsafe void RegisterClassDescs(ClassDescFactory factory)
        {
            foreach (IntPtr classDesc in factory.CreateClassDescs())
            {
                mClassDescList.Add(new ClassDescWrapper((ClassDesc*)classDesc));
            }
        }
    }
}
