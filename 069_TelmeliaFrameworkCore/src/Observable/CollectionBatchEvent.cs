/*
 * Holds change records gathered during a batch update, in the order they occurred.
 */
using System.Collections.Generic;

namespace Telmelia.Framework.Core.Observable
{
    public class CollectionBatchEvent : CollectionEventArgs
    {
        private readonly ICollection<CollectionEventArgs> _events = new List<CollectionEventArgs>();

        public IEnumerable<CollectionEventArgs> Events
        {
            get
            {
                return _events;
            }
        }

        internal void Add(CollectionEventArgs args)
        {
            // A clear makes the earlier records moot: add A, add B, clear, add C leaves [clear,
            // add C].
            if (args is CollectionClearEventArgs)
            {
                _events.Clear();
            }

            _events.Add(args);
        }
    }
}
