/*
 * Holds an event handler and a callback that detaches it, and runs the callback with the handler
 * on explicit disposal; the finalizer path skips it. The implicit conversion lets the object be
 * passed wherever the handler type is expected.
 */
using System;
using Telmelia.Framework.Core.ResourceScope;

namespace Telmelia.Framework.Core.Observable
{
    public class EventAutoUnsubscriber<T> : ResourceScope.ResourceScope
    {
        private readonly T _eventDelegate;
        private readonly Action<T> _onDispose;

        public EventAutoUnsubscriber(T eventDelegate, Action<T> onDispose)
        {
            _eventDelegate = eventDelegate;
            _onDispose = onDispose;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (!disposing)
            {
                return;
            }

            if (_onDispose != null)
            {
                _onDispose(_eventDelegate);
            }
        }

        public static implicit operator T(EventAutoUnsubscriber<T> value)
        {
            return value._eventDelegate;
        }
    }
}
