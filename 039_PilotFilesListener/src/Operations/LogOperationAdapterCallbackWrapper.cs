using Ascon.Pilot.BimConverters.Core;

namespace PilotFilesListener.Operations
{
    /// <summary>
    /// Сервер при вызове OnServerOperationsChanged выполняет запросы к server operations для уведомления клиентов
    /// Во избежание лишнего сигнала (т.к. запись происходит в одном потоке), запросы в бд будут в одном потоке
    /// А уведомление через сигнал будет в операции записи через адаптер
    /// </summary>
    class LogOperationAdapterCallbackWrapper : ILogOperationAdapter
    {
        private readonly ILogOperationAdapter _adapter;
        private readonly IBimOperationsCallback _callback;

        /// <summary>
        /// Both arguments are stored as given; the wrapper owns the adapter and disposes it.
        /// </summary>
        public LogOperationAdapterCallbackWrapper(ILogOperationAdapter adapter, IBimOperationsCallback callback)
        {
            _adapter = adapter;
            _callback = callback;
        }

        /// <summary>
        /// The callback fires in finally, so clients are signalled even when the update throws; the
        /// exception still propagates to the caller.
        /// </summary>
        public void UpdateServerOperation(ServerOperation operation)
        {
            try
            {
                _adapter.UpdateServerOperation(operation);
            }
            finally
            {
                // Signalling here, after the write, keeps database queries on the writing thread
                // and avoids an extra signal.
                _callback.OnServerOperationsChanged();
            }
        }

        public ILogDatabaseReader GetReader()
        {
            return _adapter.GetReader();
        }

        public void Dispose()
        {
            _adapter.Dispose();
        }
    }
}
