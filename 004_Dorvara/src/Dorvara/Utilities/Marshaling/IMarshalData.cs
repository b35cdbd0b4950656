/*
 * Pairs Wrap, which yields GC handles for a target, with ToManaged, which returns a T.
 */
using System;
using System.Runtime.InteropServices;

namespace Dorvara.Utilities.Marshaling
{
    public interface IMarshalData<T>
    {
        int Version { get; }
        GCHandle[] Wrap(T target);
        T ToManaged();
    }
}
