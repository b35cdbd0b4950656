namespace IxviRio.Common.Core
{
    public static class SynchronizationContextRemoverExtensions
    {
        /// <summary>
        /// Awaited at the start of an async method, so the rest of it runs without the caller's
        /// synchronization context.
        /// </summary>
        public static SynchronizationContextRemover RemoveSynchronizationContext(this object caller)
        {
            return new SynchronizationContextRemover();
        }
    }
}
