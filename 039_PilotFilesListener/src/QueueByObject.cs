/*
 * Runs actions in order for each object id while letting different ids proceed in parallel. Each
 * id maps to the last task in its chain; a new action either starts a task or continues that tail.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ascon.Pilot.DataClasses;

namespace PilotFilesListener
{
    class QueueByObject
    {
        private readonly ConcurrentDictionary<Guid, Task> _queue = new ConcurrentDictionary<Guid, Task>();

        public void Enqueue(Guid objId, Action action)
        {
            Task task;
            lock (_queue)
            {
                // For two actions on the same id, the second runs after the first finishes, even
                // if the first threw, because ContinueWith runs whatever the outcome.
                task = _queue.AddOrUpdate(objId, id => Task.Factory.StartNew(action), (id, t) => t.ContinueWith(_ => action.Invoke()));
            }
            // The entry is removed only while it still holds this task, so a tail already replaced
            // by a later action stays in place.
            task.ContinueWith(t => { lock (_queue) _queue.RemoveByKeyValue(objId, task); });
        }
    }

    public static class ConcurrentDictionaryExtensions
    {
        /// <summary>
        /// Going through the ICollection interface removes the pair only when the key maps to
        /// exactly that value.
        /// </summary>
        public static void RemoveByKeyValue<TKey, TValue>(this ConcurrentDictionary<TKey, TValue> dictionary, TKey key, TValue value)
        {
            ((ICollection<KeyValuePair<TKey, TValue>>)dictionary).Remove(new KeyValuePair<TKey, TValue>(key, value));
        }
    }
}
