/*
 * Base class whose Dispose runs the virtual Dispose(true) only once, stops the finalizer and then
 * raises Disposed. An object that is never disposed gets Dispose(false) from the finalizer
 * instead.
 */
using System;

namespace Telmelia.Framework.Core
{
    public class Disposable : IDisposable
    {
        protected bool IsDisposed { get; private set; }

        ~Disposable()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            if (IsDisposed)
            {
                return;
            }

            IsDisposed = true;
            Dispose(true);
            GC.SuppressFinalize(this);
            if (Disposed != null)
            {
                Disposed(this);
            }
        }
        
        protected virtual void Dispose(bool disposing)
        {

        }

        public event Action<Disposable> Disposed;
    }
}
