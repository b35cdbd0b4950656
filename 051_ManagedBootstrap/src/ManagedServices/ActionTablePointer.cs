using MaxSDK.Core;

namespace ManagedServices
{
    /// <summary>
    /// Contains a pointer to unmanaged action table passed to us from the C++ side.
    /// </summary>
    internal struct ActionTablePointer
    {
        private unsafe ManagedBootstrap.ManagedBootstrapActionTable* mPtr;

        /// <summary>
        /// No null check is done, so Get can return a null pointer.
        /// </summary>
        public unsafe ActionTablePointer(ManagedBootstrap.ManagedBootstrapActionTable* ptr)
        {
            mPtr = ptr;
        }

        public unsafe ManagedBootstrap.ManagedBootstrapActionTable* Get()
        {
            return mPtr;
        }
    }
}
