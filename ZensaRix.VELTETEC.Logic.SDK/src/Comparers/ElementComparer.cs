using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace ZensaRix.VELTETEC.Logic.SDK.Comparers
{
    /// <summary>
    /// Two elements are the same when their ids are.
    /// </summary>
    public class ElementComparer<T> : IEqualityComparer<T> where T : Element
    {
        public bool Equals(T x, T y)
        {
            if (ReferenceEquals(x, y)) return true;
            if (x == null || y == null) return false;
            return x.Id == y.Id;
        }

        public int GetHashCode(T obj) => obj?.Id?.GetHashCode() ?? 0;
    }
}
