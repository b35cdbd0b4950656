/*
 * Keeps per-object-id lists of weak references to change listeners, so a subscription does not
 * keep its listener alive. Notify gathers the distinct live listeners across all given ids and
 * calls each one once with the full id set. Along the way it drops dead references, and removes an
 * id's entry once its list becomes empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PilotFilesListener
{
    class Notifier
    {
        private readonly Dictionary<Guid, List<WeakReference<IObjectChangeListener>>> _listeners = new Dictionary<Guid, List<WeakReference<IObjectChangeListener>>>();

        public void Subscribe(IEnumerable<Guid> ids, IObjectChangeListener listener)
        {
            // One weak reference is shared by all ids in this call. Subscribing the same listener
            // twice to an id adds two entries.
            var weakReference = new WeakReference<IObjectChangeListener>(listener);
            foreach (var guid in ids)
            {

                List<WeakReference<IObjectChangeListener>> list;
                if (!_listeners.TryGetValue(guid, out list))
                {
                    list = new List<WeakReference<IObjectChangeListener>>();
                    _listeners[guid] = list;
                }
                list.Add(weakReference);
            }
        }

        public void Unsubscribe(IEnumerable<Guid> ids, IObjectChangeListener listener)
        {
            foreach (var guid in ids)
            {
                List<WeakReference<IObjectChangeListener>> list;
                if (_listeners.TryGetValue(guid, out list))
                {
                    // The matches are copied with ToArray before removal, because removing from a
                    // List while enumerating it throws. An emptied list stays in the dictionary.
                    foreach (var weakReference in list.Where(x =>
                    {
                        IObjectChangeListener target;
                        x.TryGetTarget(out target);
                        return listener == target;
                    }).ToArray())
                    {
                        list.Remove(weakReference);
                    }
                }
            }
        }

        public void Notify(IEnumerable<Guid> ids)
        {
            // Deduplicates listeners. One subscribed to ids A and B and notified with [A, B] gets
            // a single call.
            var listeners = new List<IObjectChangeListener>();
            foreach (var id in ids)
            {
                List<WeakReference<IObjectChangeListener>> list;
                if (_listeners.TryGetValue(id, out list))
                {
                    // Iterates a copy because dead references are removed from the list inside the
                    // loop.
                    foreach (var weakReference in list.ToArray())
                    {
                        IObjectChangeListener target;
                        if (!weakReference.TryGetTarget(out target))
                        {
                            list.Remove(weakReference);
                            if (list.Count == 0)
                            {
                                _listeners.Remove(id);
                            }
                        }

                        else if (!listeners.Any(x=>x == target))
                        {
                           listeners.Add(target);
                       }
                    }
                }
            }

            foreach (var listener in listeners)
            {
                // Each listener receives every notified id, not only the ones it subscribed to.
                listener.Notify(ids.ToArray());
            }
        }

        public void UnsubscribeAll()
        {
            _listeners.Clear();
        }
    }
}
