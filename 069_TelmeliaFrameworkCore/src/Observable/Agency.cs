/*
 * Sends values, completion and errors to observers that are registered under numeric priorities,
 * with the highest priority first. Sign adds an observer to the list for its priority and returns
 * a Contract. Quitting or disposing that contract runs an AutoUnsubscriber, which removes the
 * observer again and drops its priority once the list is empty, and then removes the contract from
 * Contracts. Priorities are kept in a SortedDictionary, so the Notify methods reverse it to visit
 * them in descending order. Within one priority, observers are called in the order they signed.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telmelia.Framework.Core.Observable
{
    public class Agency<T>
    {
        /// <summary>
        /// Sorted by ascending priority; each list keeps observers in signing order, and an empty
        /// list is removed rather than kept.
        /// </summary>
        private readonly IDictionary<uint, ICollection<IObserver<T>>> _observers = new SortedDictionary<uint, ICollection<IObserver<T>>>();
        private readonly ICollection<Contract> _contracts = new List<Contract>();

        public Agency(IObservable<T> client)
        {
            if (client == null)
            {
                throw new ArgumentNullException("client");
            }

            Client = client;
        }
        
        public IObservable<T> Client { get; }

        public IEnumerable<Contract> Contracts { get { return _contracts; } }

        public Contract Sign(IObserver<T> observer)
        {
            return Sign(observer, 0);
        }

        public Contract Sign(IObserver<T> observer, uint priority)
        {
            if (observer == null)
            {
                throw new ArgumentNullException("observer");
            }

            ICollection<IObserver<T>> levelObservers;
            if (!_observers.TryGetValue(priority, out levelObservers))
            {
                levelObservers = new List<IObserver<T>>();
                _observers.Add(priority, levelObservers);
            }

            // The same observer may sign more than once and is then called once per signing; each
            // contract removes one occurrence.
            levelObservers.Add(observer);

            // The unsubscriber holds the shared _observers dictionary itself, so quitting a
            // contract changes which observers later Notify calls reach.
            var contract = new Contract(Client, priority, new AutoUnsubscriber(_observers, observer, priority));
            // Because each contract removes itself on quit, Contracts lists only contracts still
            // in force.
            contract.OnQuit += () => _contracts.Remove(contract);
            _contracts.Add(contract);

            return contract;
        }

        #region Notifies

        public void Notify(T args)
        {
            foreach (var subscription in _observers.Reverse())
            {
                // ToList copies the priority's observers, so an observer can quit its contract
                // while being notified without breaking this loop. An exception from an observer
                // stops the remaining calls.
                foreach (var subscriber in subscription.Value.ToList())
                {
                    subscriber.OnNext(args);
                }
            }
        }

        public void NotifyCompletion()
        {
            foreach (var subscription in _observers.Reverse())
            {
                foreach (var subscriber in subscription.Value.ToList())
                {
                    subscriber.OnCompleted();
                }
            }
        }

        public void NotifyException(Exception exception)
        {
            foreach (var subscription in _observers.Reverse())
            {
                foreach (var subscriber in subscription.Value.ToList())
                {
                    subscriber.OnError(exception);
                }
            }
        }

        #endregion

        #region SubscriptionClasses

        protected class Unsubscriber : IDisposable
        {
            public event Action OnUnsubscribe;

            public void Dispose()
            {
                if (OnUnsubscribe != null)
                {
                    OnUnsubscribe();
                }
            }
        }

        protected class AutoUnsubscriber : Unsubscriber
        {
            public AutoUnsubscriber(IDictionary<uint, ICollection<IObserver<T>>> client, IObserver<T> observer, uint underPriority)
            {
                if (client == null)
                {
                    throw new ArgumentNullException("client");
                }
                if (observer == null)
                {
                    throw new ArgumentNullException("observer");
                }

                OnUnsubscribe += () =>
                {
                    ICollection<IObserver<T>> levelObservers;
                    if (client.TryGetValue(underPriority, out levelObservers))
                    {
                        if (!levelObservers.Remove(observer))
                        {
                            // Reaching here means the observer is already gone.
                            throw new Exception(string.Format("Could not remove observer from container under priority: {0}", underPriority));
                        }

                        // Dropping an empty level keeps Notify from visiting priorities that have
                        // no observers; a later Sign under that priority creates a new list.
                        if (levelObservers.Count == 0)
                        {
                            client.Remove(underPriority);
                        }
                    }
                    else
                    {
                        throw new Exception(string.Format("Priority for unsubscription not found! Level: {0}", underPriority));
                    }
                };
            }
        }

        public class Contract : IDisposable
        {
            public IObservable<T> Client { get; }
            public uint Priority { get; }

            readonly IDisposable _contractKiller;
            private bool _quit;

            public event Action OnQuit;

            public Contract(IObservable<T> client, uint priority, IDisposable contractKiller)
            {
                if (client == null)
                {
                    throw new ArgumentNullException("client");
                }
                if (contractKiller == null)
                {
                    throw new ArgumentNullException("contractKiller");
                }

                Client = client;
                Priority = priority;
                _contractKiller = contractKiller;
            }

            /// <summary>
            /// The flag is set before the unsubscriber runs, so a second Quit or Dispose returns at
            /// once. This holds even if the first call threw from the unsubscriber and never raised
            /// OnQuit.
            /// </summary>
            public void Quit()
            {
                if (_quit)
                {
                    return;
                }
                _quit = true;
                _contractKiller.Dispose();
                if (OnQuit != null)
                {
                    OnQuit();
                }
            }

            public void Dispose()
            {
                Quit();
            }
        }

        #endregion
    }
}
