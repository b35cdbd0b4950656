using System;

namespace ObraDor.TokenStorage
{
    /// <summary>
    /// Lock file held across processes while a token is refreshed; released on Dispose. The MSAL
    /// cache extensions' lock does the work.
    /// </summary>
    internal sealed class CrossPlatLock : IDisposable
    {
        private readonly Microsoft.Identity.Client.Extensions.Msal.CrossPlatLock _lock;

        internal CrossPlatLock(string lockfilePath, int lockFileRetryDelay, int lockFileRetryCount)
        {
            _lock = new Microsoft.Identity.Client.Extensions.Msal.CrossPlatLock(lockfilePath, lockFileRetryDelay, lockFileRetryCount);
        }

        public void Dispose()
        {
            _lock.Dispose();
        }
    }
}
