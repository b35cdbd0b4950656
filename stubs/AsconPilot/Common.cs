// Stands in for the document server's common and transport libraries (namespaces Ascon.Pilot.Common,
// Ascon.Pilot.Common.Connection and Ascon.Pilot.Transport): the object pool, the temp folder, the
// connection parameters kept in the settings file and the transport errors.
using System;
using System.Collections.Generic;
using System.IO;

namespace Ascon.Pilot.Common
{
    public interface IProvideDto<T>
    {
        T Dto { get; }
    }

    /// <summary>Hands out pooled items, creating one through the factory when none is free; keeps at most size free items.</summary>
    public class Pool<T> : IDisposable
    {
        private readonly int _size;
        private readonly Func<Pool<T>, T> _factory;
        private readonly Stack<T> _free = new Stack<T>();
        private readonly List<T> _created = new List<T>();

        public Pool(int size, Func<Pool<T>, T> factory)
        {
            _size = size;
            _factory = factory;
        }

        public T Acquire()
        {
            lock (_free)
            {
                if (_free.Count > 0)
                    return _free.Pop();
                var item = _factory(this);
                _created.Add(item);
                return item;
            }
        }

        public void Release(T item)
        {
            lock (_free)
            {
                if (_free.Count < _size)
                {
                    _free.Push(item);
                    return;
                }
                _created.Remove(item);
            }
            (item as IDisposable)?.Dispose();
        }

        public void Dispose()
        {
            lock (_free)
            {
                foreach (var item in _created)
                    (item as IDisposable)?.Dispose();
                _created.Clear();
                _free.Clear();
            }
        }
    }

    public static class SpecialDirectoryProvider
    {
        public static string GetTempPath() => Path.GetTempPath();
    }
}

namespace Ascon.Pilot.Common.Connection
{
    /// <summary>Where and as whom to sign in; kept as XML in the listener's settings file.</summary>
    [Serializable]
    public class ConnectionParams
    {
        public string Server { get; set; }
        public string DatabaseName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public bool UseWindowsAuth { get; set; }
    }
}

namespace Ascon.Pilot.Transport
{
    public class TransportException : Exception
    {
        public TransportException(string message) : base(message) { }
    }

    public class PilotServerOfflineException : Exception
    {
        public PilotServerOfflineException(string message) : base(message) { }
    }

    public class ProtoExceptionInfo
    {
        public string Message { get; set; }
    }

    public interface IConnectionLostListener
    {
        void ConnectionLost(Exception ex = null);
    }
}
