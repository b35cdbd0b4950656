/*
 * Empty base type shared by every change record, including batches.
 */
namespace Telmelia.Framework.Core.Observable
{
    public class CollectionEventArgs { }
}
