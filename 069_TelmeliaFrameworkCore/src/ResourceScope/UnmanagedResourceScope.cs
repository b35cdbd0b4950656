/*
 * Like ResourceScope, but it suppresses the finalizer once disposed, so Dispose(false) never
 * follows.
 */
using System;

namespace Telmelia.Framework.Core.ResourceScope
{
    public class UnmanagedResourceScope : ResourceScope
    {
        public override void Dispose()
        {
            base.Dispose();
            GC.SuppressFinalize(this);
        }
    }
}
