/*
 * Shared IDisposable whose Dispose does nothing, returned when there is nothing to release.
 */
using System;

namespace Telmelia.Framework.Core
{
    public sealed class NopDisposable : IDisposable
    {
        public static readonly NopDisposable Instance = new NopDisposable();

        void IDisposable.Dispose()
        {

        }
    }
}
