/*
 * Dispose runs Dispose(true) on every call and does not stop the finalizer, which later runs
 * Dispose(false) unless a subclass suppresses it.
 */
using System;

namespace Telmelia.Framework.Core.ResourceScope
{
    public class ResourceScope : IDisposable
    {
        protected bool Disposed { get; private set; }

        public virtual void Dispose()
        {
            Dispose(true);
            Disposed = true;
        }
        
        ~ResourceScope()
        {
            Dispose(false);
        }
        
        protected virtual void Dispose(bool disposing)
        {

        }
    }
}
