/*
 * Change record holding the one item removed; dictionaries pass the removed key and value.
 */
namespace Telmelia.Framework.Core.Observable
{
    public class CollectionRemoveEventArgs<T> : CollectionEventArgs
    {
        public CollectionRemoveEventArgs(T item)
        {
            Item = item;
        }

        public T Item { get; }
    }
}
