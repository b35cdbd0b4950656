using System;

namespace ManagedBootstrap
{
    /// <summary>
    /// Holds one class descriptor registered with the host's plug-in manager, and takes it out
    /// again when disposed.
    /// </summary>
    internal unsafe class ClassDescWrapper : IDisposable
    {
        public ClassDescWrapper(ClassDesc* classDesc)
        {
            mClassDesc = classDesc;
            Module1.AddClassDesc(mClassDesc);
        }

        public void Dispose()
        {
            if (null != mClassDesc)
            {
                Module1.RemoveClassDesc(mClassDesc);
            }
            mClassDesc = null;
        }

        private ClassDesc* mClassDesc;
    }
}
