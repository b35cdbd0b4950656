/*
 * Change record for a clear; it carries no items.
 */
namespace Telmelia.Framework.Core.Observable
{
    public class CollectionClearEventArgs : CollectionEventArgs { }
}
