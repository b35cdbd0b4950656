using System;
using System.Collections.Generic;
using System.Linq;

namespace Telmelia.BIM.Shared.Collections
{
    /// <summary>A list that disposes its items when it is disposed.</summary>
    public sealed class DisposableList<T> : List<T>, IDisposable
        where T : IDisposable
    {
        public void Dispose()
        {
            this.DisposeAll();
        }
    }
}
