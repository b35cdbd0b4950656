/*
 * Wraps a native list handle from the SDE API as an enumerable collection of SdeObject items. The
 * public constructor creates the native list and registers it. The other constructors either wrap
 * an existing object or share another List's handle, keeping a reference to the list that owns it.
 * Add and Remove pair each native call with a ResourceRegistry Register or Unregister of the item,
 * and Clear unregisters each item it can fetch before clearing the native list. Enumeration reads
 * Count when it starts and fetches each item through Get by index, so every Current read crosses
 * into native code.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

// ReSharper disable InconsistentNaming

namespace Brimeto.Sde
{
    public class List : HandleObject, IEnumerable
    {
        /// <summary>
        /// Marker type that selects the protected constructor, which creates no native list and
        /// leaves opaque for a derived class to set.
        /// </summary>
        protected class SkipInitialization
        {
        }
        #region Interop


        /// <summary>
        /// Set only when this List shares another list's handle. The copy constructor follows one
        /// level, so copies of copies all point at the same owning list. internalDispose disposes
        /// that owner without GC and then clears the field.
        /// </summary>
        private HandleObject baseReference;

        #region DllImports

        /// <summary>
        /// Native library name used by every import in this class.
        /// </summary>
        private const string SDE_API_DLL = "SDE_API_x64.dll";

        [DllImport(SDE_API_DLL, EntryPoint = "sde_list_Create", CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_list_Create(out SdeOpaquePtr List);

        [DllImport(SDE_API_DLL, EntryPoint = "sde_list_Delete", CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_list_Delete(ref SdeOpaquePtr List);

        [DllImport(SDE_API_DLL, EntryPoint = "sde_list_Add", CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_list_Add(SdeOpaquePtr List, SdeOpaquePtr item);

        /// <summary>
        /// Same native entry point as the overload above, but it takes a UV point by value instead
        /// of an item handle.
        /// </summary>
        [DllImport(SDE_API_DLL, EntryPoint = "sde_list_Add", CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_list_Add(SdeOpaquePtr List, SdePointUV item);

        [DllImport(SDE_API_DLL, EntryPoint = "sde_list_Remove", CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_list_Remove(SdeOpaquePtr List, SdeOpaquePtr item);

        /// <summary>
        /// The native side writes the count into element 0 of the one-element array passed here.
        /// </summary>
        [DllImport(SDE_API_DLL, EntryPoint = "sde_list_Count", CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_list_Count(SdeOpaquePtr List, [MarshalAs(UnmanagedType.LPArray)] long[] pointCount);

        [DllImport(SDE_API_DLL, EntryPoint = "sde_list_Get", CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_list_Get(SdeOpaquePtr List, long index, ref SdeOpaquePtr item);

        [DllImport(SDE_API_DLL, EntryPoint = "sde_list_Clear", CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_list_Clear(SdeOpaquePtr List);

        #endregion

        public List()
        {
            // Any result other than Ok throws the mapped exception, so Register runs only for a
            // list that was created.
            var r = sde_list_Create(out opaque);
            if (r != (long)SdeResult.Ok)
                throw SdeException.Get((SdeResult)r);
            Register();
        }

        /// <summary>
        /// Each element goes through Add and is registered. If one Add throws, the items added
        /// before it stay in the native list.
        /// </summary>
        public List(IEnumerable<SdeObject> collection)
            : this()
        {
            foreach (SdeObject obj in collection)
                Add(obj);
        }

        internal List(SdeObject obj)
            : base(obj)
        {
        }
        #endregion

        /// <summary>
        /// Creates no native list: it registers the source list and copies its handle, so both
        /// objects refer to one native list.
        /// </summary>
        internal List(List list)
        {
            ResourceRegistry.Register(list);
            if (list.baseReference != null)
                baseReference = list.baseReference;
            else
                baseReference = list;
            opaque = list.opaque;
        }

        protected List(SkipInitialization skip)
        {
        }

        #region Properties
        public long Count
        {
            get
            {
                long[] pointCountArr = new long[1];
                var r = sde_list_Count(opaque, pointCountArr);
                if (r == (long)SdeResult.Ok)
                    return pointCountArr[0];
                throw SdeException.Get((SdeResult)r);
            }
        }
        #endregion

        #region Methods
        public void Add(SdeObject obj)
        {
            var r = sde_list_Add(opaque, obj.opaque);
            if (r != (long)SdeResult.Ok)
                throw SdeException.Get((SdeResult)r);
            ResourceRegistry.Register(obj);
        }

        public void Remove(SdeObject obj)
        {
            var r = sde_list_Remove(opaque, obj.opaque);
            if (r != (long)SdeResult.Ok)
                throw SdeException.Get((SdeResult)r);
            ResourceRegistry.Unregister(obj);
        }

        public void Clear()
        {
            // Count is read once, and the loop below uses that snapshot.
            long count = Count;

            for (int i = 0; i < count; ++i)
            {
                // The new SdeObject only carries the fetched handle so Unregister can match it. A
                // failed Get is skipped, so one bad index does not stop the clear.
                var item = new SdeObject();
                var r = sde_list_Get(opaque, i, ref item.opaque);

                if (r == (long)SdeResult.Ok)
                    ResourceRegistry.Unregister(item);
            }
            // The native clear runs even if some items could not be fetched above, and only its
            // own failure throws.
            SdeResult res = (SdeResult)sde_list_Clear(opaque);

            if (res != SdeResult.Ok)
                throw SdeException.Get(res);
        }

        public SdeObject Get(long index)
        {
            var item = new SdeObject();
            var r = sde_list_Get(opaque, index, ref item.opaque);
            if (r == (long)SdeResult.Ok)
                return item;
            throw SdeException.Get((SdeResult)r);
        }
        #endregion

        private sealed class ListEnumerator : IEnumerator
        {
            private readonly List instance;

            public ListEnumerator(List instance)
            {
                this.instance = instance;
            }

            /// <summary>
            /// Each read calls Get for the current index, so it builds a new SdeObject wrapper
            /// every time and throws if the native call fails.
            /// </summary>
            public object Current => instance.Get(index);

            /// <summary>
            /// The first call reads Count and starts at index 0, and later calls step the index by
            /// one. For example, with count 2, three calls return true, true, false.
            /// </summary>
            public bool MoveNext()
            {
                if (!firstIteratorDone)
                {
                    index = 0;
                    count = instance.Count;
                    firstIteratorDone = true;
                }
                else
                {
                    index++;
                }
                return index < count;
            }

            /// <summary>
            /// Clearing firstIteratorDone makes the next MoveNext read Count again and restart at
            /// index 0.
            /// </summary>
            public void Reset()
            {
                index = 0;
                count = instance.Count;
                firstIteratorDone = false;
            }

            private bool firstIteratorDone = false;
            private long index = 0;
            private long count = 0;
        }

        #region IEnumerable implementation
        public IEnumerator GetEnumerator()
        {
            return new ListEnumerator(this);
        }
        #endregion

        /// <summary>
        /// The point is added by value and has no handle, so no registry entry is made.
        /// </summary>
        internal void Add(SdePointUV point)
        {
            var r = sde_list_Add(opaque, point);
            if (r != (long)SdeResult.Ok)
                throw SdeException.Get((SdeResult)r);
        }

        /// <summary>
        /// Returns at once when there is no native handle. Otherwise Clear runs first, so the item
        /// registry entries are dropped before the native list is deleted.
        /// </summary>
        protected override void Delete()
        {
            if (opaque._ == null)
                return;
            Clear();
            sde_list_Delete(ref opaque);
        }

        /// <summary>
        /// Disposes the shared owning list, if any, before the base disposal of this one.
        /// </summary>
        public void Dispose()
        {
            this.internalDispose();
            base.Dispose();
        }

        /// <summary>
        /// The finalizer takes the same release path as Dispose but uses DisposewithoutGC for the
        /// base part.
        /// </summary>
        ~List()
        {
            this.internalDispose();
            base.DisposewithoutGC();
        }

        private void internalDispose()
        {
            if (baseReference != null)
            {
                baseReference.DisposewithoutGC();
                baseReference = null;
            }
        }
    }
}
