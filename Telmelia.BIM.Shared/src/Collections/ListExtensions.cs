using System;
using System.Collections.Generic;

namespace Telmelia.BIM.Shared.Collections
{
    public static class ListExtensions
    {
        /// <summary>Disposes every item and empties the list.</summary>
        public static void DisposeAll<T>(this List<T> list)
            where T : IDisposable
        {
            if (list == null) throw new ArgumentNullException(nameof(list));
            foreach (var item in list)
                item?.Dispose();
            list.Clear();
        }
    }
}
