namespace Telmelia.Framework.Core.Observable
{
    /// <summary>
    /// An observable that can hold its change notifications back and send them as one batch.
    /// </summary>
    public interface IDelayingObservable
    {
        bool IsInUpdate { get; }

        void BeginUpdate();

        void EndUpdate();
    }
}
