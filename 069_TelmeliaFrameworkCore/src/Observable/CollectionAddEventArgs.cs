/*
 * Change record holding the one item that was added to an observable collection.
 */
namespace Telmelia.Framework.Core.Observable
{
    public class CollectionAddEventArgs<T> : CollectionEventArgs
    {
        public CollectionAddEventArgs(T item)
        {
            Item = item;
        }

        public T Item { get; }
    }
}
