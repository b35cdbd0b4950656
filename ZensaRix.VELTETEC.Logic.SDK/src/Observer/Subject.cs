using System.Collections.Generic;

namespace ZensaRix.VELTETEC.Logic.SDK.Observer
{
    /// <summary>
    /// A ribbon item whose change refreshes the items attached to it, in the order attached.
    /// </summary>
    public abstract class Subject
    {
        private readonly List<IObserver> _observers = new List<IObserver>();

        public void Attach(IObserver observer)
        {
            if (observer != null && !_observers.Contains(observer))
                _observers.Add(observer);
        }

        public void Notify()
        {
            foreach (var observer in _observers.ToArray())
                observer.Update();
        }
    }
}
