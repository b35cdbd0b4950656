using System;
using System.Collections.Generic;

namespace Telmelia.BIM.Shared.Observable
{
    /// <summary>
    /// Keeps the subscribed observers and forwards every notification to each of them. A
    /// completion does not end the subscriptions; only disposing the returned handle does.
    /// </summary>
    public sealed class ObserverManager<T>
    {
        private readonly List<IObserver<T>> _observers = new List<IObserver<T>>();

        public IDisposable Subscribe(IObserver<T> observer)
        {
            if (observer == null) throw new ArgumentNullException(nameof(observer));

            lock (_observers)
                _observers.Add(observer);
            return new Subscription(this, observer);
        }

        public void OnNext(T value)
        {
            foreach (var observer in Snapshot())
                observer.OnNext(value);
        }

        public void OnError(Exception error)
        {
            foreach (var observer in Snapshot())
                observer.OnError(error);
        }

        public void OnCompleted()
        {
            foreach (var observer in Snapshot())
                observer.OnCompleted();
        }

        private IObserver<T>[] Snapshot()
        {
            lock (_observers)
                return _observers.ToArray();
        }

        private sealed class Subscription : IDisposable
        {
            private ObserverManager<T> _manager;
            private readonly IObserver<T> _observer;

            public Subscription(ObserverManager<T> manager, IObserver<T> observer)
            {
                _manager = manager;
                _observer = observer;
            }

            public void Dispose()
            {
                if (_manager == null) return;

                lock (_manager._observers)
                    _manager._observers.Remove(_observer);
                _manager = null;
            }
        }
    }
}
