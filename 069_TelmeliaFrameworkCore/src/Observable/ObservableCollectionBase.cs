/*
 * Sends change records either straight to the subclass's Notify or into a batch that EndUpdate
 * sends as one record.
 */
namespace Telmelia.Framework.Core.Observable
{
    public abstract class ObservableCollectionBase : IDelayingObservable
    {
        protected abstract void Notify(CollectionEventArgs args);
        private CollectionBatchEvent _currentBatch = new CollectionBatchEvent();

        /// <summary>
        /// Calls are not counted: after two BeginUpdate calls, the first EndUpdate flushes, and the
        /// batch is sent even if it is empty.
        /// </summary>
        public void BeginUpdate()
        {
            IsInUpdate = true;
        }

        public void EndUpdate()
        {
            if (!IsInUpdate)
            {
                return;
            }

            IsInUpdate = false;
            TryNotify(_currentBatch);
            _currentBatch = new CollectionBatchEvent();
        }

        public bool IsInUpdate { get; set; }

        protected void TryNotify(CollectionEventArgs args)
        {
            if (IsInUpdate)
            {
                _currentBatch.Add(args);
            }
            else
            {
                Notify(args);
            }
        }
    }
}
