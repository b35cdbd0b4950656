/*
 * Wraps native objects in managed classes and controls when that native memory is released. Each
 * wrapper keeps a raw pointer and returns it through getNativeObject. Dispose(true) frees the
 * pointer directly; Dispose(false) hands it to a Module1 release call along with
 * Module1.evrh(Module1.evni()), but only when evni() is non-null. CurveLoop and SubTransaction
 * fall back to a weak reference when they own nothing. The three *Array classes reach native
 * storage through the address held in its first 8 bytes: Clear, a bounds-checked indexer over
 * 16-byte slots, and forward or reverse iterators that allocate an 8-byte native cursor in
 * newIterator and free it in deleteIterator or Reset. Dimension checks its pointer while it is
 * being constructed and picks its value parameter from its shape and segment count.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media.Media3D;
using Autodesk.Revit.Exceptions;
using Native.Layouts;
using Native.Std70;

namespace Autodesk.Revit.DB
{
    public partial class OpenOptions : IDisposable
    {

        /// <summary>
        /// The native OpenOptions this wrapper owns. A non-null value means this instance must free
        /// it. ReleaseUnmanagedResources sets it back to null, so a second release does nothing.
        /// </summary>
        unsafe private global::OpenOptions* m_pOwnedObject = null; //owned when pointer is not null
        internal unsafe OpenOptions(global::OpenOptions* @object)
        {
            // The pointer is stored before the null check. When null is passed, the field stays
            // null, so the thrown exception leaves nothing for a later Dispose to free.
            m_pOwnedObject = @object;
            if(@object == null)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId ("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIOpenOptions.cpp" , 32 , "Autodesk::Revit::DB::OpenOptions::OpenOptions"), "object");
            }
        }

        /// <summary>
        /// The disposing flag picks one of two release paths. True deletes the pointer directly
        /// with Module1.delete. False passes it to Module1.epkt with Module1.evrh(Module1.evni()),
        /// but only when evni() is non-null; otherwise the pointer is dropped with no release call.
        /// Either way the field ends as null, so repeated calls are no-ops.
        /// </summary>
        protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            global::OpenOptions* pOwnedObject = this.m_pOwnedObject;
            if(pOwnedObject != null)
            {
                if(disposing)
                {
                    Module1.delete((void*)pOwnedObject);
                }
                else
                {
                    if(Module1.evni() != null)
                    {
                        Module1.epkt(Module1.evrh(Module1.evni()), this.m_pOwnedObject);
                    }
                }
                // The field is cleared after either branch, so the wrapper never frees the same
                // native object twice.
                this.m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Returns the owned pointer unchanged. It is null once the wrapper has been disposed, so
        /// callers must not rely on it after Dispose.
        /// </summary>
        unsafe private protected global::OpenOptions* getNativeObject()
        {
            return m_pOwnedObject;
        }
        /// <summary>
        /// A typed alias of getNativeObject for internal callers that need the OpenOptions pointer
        /// specifically.
        /// </summary>
        unsafe internal global::OpenOptions* getNativeObjectAsOpenOptions() { return getNativeObject(); }
        #region Disposer implementation

         void disposeManaged()
        {
            ReleaseUnmanagedResources(true);
        }

         void disposeUnmanaged()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Sends true to the direct-delete path and false to the deferred path. The early return
        /// keeps the two paths exclusive.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                disposeManaged();
                return;
            }
            disposeUnmanaged();
        }
        public void Dispose()
        {
            // The native object is deleted first. SuppressFinalize then tells the runtime not to
            // finalize this instance, so the deferred path is not also taken for an object already
            // freed.
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }


        public partial class CurveLoop : IEnumerable<Curve>, IDisposable
    {
        /// <summary>
        /// The fallback that getNativeObject uses when this wrapper owns no native loop.
        /// disposeManaged disposes it after the owned pointer has been released.
        /// </summary>
        readonly private CurveLoopWeakRef m_wpRefObject = null; //weak reference to the reference object
        /// <summary>
        /// The native loop owned by this wrapper. When it is null, getNativeObject resolves the
        /// pointer through m_wpRefObject instead.
        /// </summary>
        unsafe private global::CurveLoop* m_pOwnedObject = null; //owned when pointer is not null

        /// <summary>
        /// Uses the same two-path release as the other wrappers. When disposing, the loop goes to
        /// Module1.evkz and then its memory to Module1.evfb, in that order so that evkz still sees
        /// a live object. Otherwise Module1.egly receives it together with evrh(evni()), provided
        /// evni() is non-null.
        /// </summary>
        protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            global::CurveLoop* pOwnedObject = this.m_pOwnedObject;
            if(pOwnedObject != null)
            {
                // owned mode
                if(disposing)
                {
                    global::CurveLoop* pointer = pOwnedObject;
                    Module1.evkz(pointer);
                    Module1.evfb((void*)pointer);
                }
                else
                {
                    // got finalized, release element in situ
                    if(Module1.evni() != null)
                    {
                        RevitApplication* application = Module1.evni();
                        // Reads the field again; it still holds the same pointer, because nothing
                        // since the first read has cleared it.
                        pOwnedObject = this.m_pOwnedObject;
                        Module1.egly(Module1.evrh(application), pOwnedObject);
                    }
                }
                // Once this is null, getNativeObject falls back to the weak reference.
                this.m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Non-generic enumeration goes through the virtual GetBasicIEnumerator. A subclass can
        /// therefore change what IEnumerable consumers get without touching this explicit interface
        /// member.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetBasicIEnumerator();
        }

        internal virtual System.Collections.IEnumerator GetBasicIEnumerator()
        {
            // Calls the class's own public GetEnumerator, so both enumeration routes share one
            // implementation unless this method is overridden.
            return GetEnumerator();
        }
        unsafe private protected global::CurveLoop* getNativeObject()
        {
            global::CurveLoop* pOwnedObject = this.m_pOwnedObject;
            // Prefers the owned pointer. Only when that is null does it ask
            // m_wpRefObject.getValidPtr() for the referenced loop.
            return pOwnedObject != null? pOwnedObject : this.m_wpRefObject.getValidPtr();
        }
        unsafe internal global::CurveLoop* getNativeObjectAsCurveLoop() { return getNativeObject(); }

        #region Disposer implementation

         void disposeManaged()
        {
            // The finally block makes sure the weak reference is disposed even when releasing the
            // owned loop throws.
            try
            {
                ReleaseUnmanagedResources(true);
            }
            finally
            {
                ((IDisposable)this.m_wpRefObject).Dispose();
            }
        }

         void disposeUnmanaged()
        {
            ReleaseUnmanagedResources(false);
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                disposeManaged();
                return;
            }
            disposeUnmanaged();
        }
        /// <summary>
        /// Releases the owned loop and the weak reference right away, then stops the runtime from
        /// finalizing this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }


        public partial class CurveLoopIterator : IEnumerator<Curve>
    {

#region m_referenceToCurveLoop
        /// <summary>
        /// Holds the loop being iterated. While this iterator is reachable, the managed CurveLoop
        /// stays reachable too and cannot be collected and released underneath it.
        /// </summary>
        private CurveLoop m_referenceToCurveLoop = null;
        internal void SetReferenceToCurveLoop(CurveLoop refToCurveLoop) { this.m_referenceToCurveLoop = refToCurveLoop; }
#endregion
        /// <summary>
        /// The native cursor owned by this iterator. It is null after release, and unlike CurveLoop
        /// there is no weak-reference fallback.
        /// </summary>
        unsafe private CurveLoopCIter* m_pOwnedObject = null; //owned when pointer is not null

        /// <summary>
        /// When disposing, the cursor is deleted directly. Otherwise it goes to Module1.egmc with
        /// evrh(evni()) when evni() is non-null. In both cases the field is nulled so a repeat call
        /// does nothing.
        /// </summary>
        protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            CurveLoopCIter* pOwnedObject = this.m_pOwnedObject;
            if(pOwnedObject != null)
            {
                // owned mode
                if(disposing)
                {
                    Module1.delete((void*)pOwnedObject);
                }
                else
                {
                    // got finalized, release element in situ
                    if(Module1.evni() != null)
                    {
                        Module1.egmc(Module1.evrh(Module1.evni()), this.m_pOwnedObject);
                    }
                }
                this.m_pOwnedObject = null;
            }
        }
        /// <summary>
        /// The non-generic Current returns the typed Current, so both views report the same curve.
        /// </summary>
        object System.Collections.IEnumerator.Current
        {
            get
            {
                return this.Current;
            }
        }
        unsafe private protected CurveLoopCIter* getNativeObject()
        {
            // Returns the owned cursor, which is null once the iterator has been disposed.
            return m_pOwnedObject;
        }
        unsafe internal CurveLoopCIter* getNativeObjectAsCurveLoopCIter() { return getNativeObject(); }

        #region Disposer implementation

         void disposeManaged()
        {
            ReleaseUnmanagedResources(true);
        }

         void disposeUnmanaged()
        {
            ReleaseUnmanagedResources(false);
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                disposeManaged();
                return;
            }
            disposeUnmanaged();
        }
        /// <summary>
        /// Frees the native cursor now and suppresses finalization, so the deferred release path is
        /// skipped.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }


        public partial class Dimension : Element
    {

        /// <summary>
        /// Construction
        /// </summary>
        unsafe internal Dimension(global::Dimension* @object, bool owned):base(((global::Element*)@object),owned)
        {
            // Tracks whether initialization finished. If it did not, the finally block disposes
            // the half-built base element.
            bool constructed = false;
try{
            // The base constructor has already run with this pointer. A null here therefore
            // throws, and the finally block disposes the base element before the exception
            // propagates.
            if(@object == null)
            {
                throw new Autodesk.Revit.Exceptions.InvalidOperationException ((new global::Autodesk.Revit.Exceptions.FunctionId ("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIDimension.cpp" , 80 , "Autodesk::Revit::DB::Dimension::Dimension")), "Dimension construction failed.");
            }
            // Reached only with a non-null pointer. If this call throws, constructed stays false
            // and the base element is disposed the same way.
            initializeManagedDimension(@object);
            constructed = true;
}
finally
{
                if(!constructed)
            {
                base.Dispose(true);
            }
            }
        }
        /// <summary>
        /// Same guarded construction as the overload above, but it uses the base constructor that
        /// takes no ownership flag.
        /// </summary>
        unsafe internal Dimension(global::Dimension* @object):base(((global::Element*)@object))
        {
            bool constructed = false;
try{
            if(@object == null)
            {
                throw new Autodesk.Revit.Exceptions.InvalidOperationException ((new global::Autodesk.Revit.Exceptions.FunctionId ("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIDimension.cpp" , 70 , "Autodesk::Revit::DB::Dimension::Dimension")), "Dimension construction failed.");
            }
            initializeManagedDimension(@object);
            constructed = true;
}
finally
{
                if(!constructed)
            {
                base.Dispose(true);
            }
            }
        }
        /// <summary>
        /// Public properties
        /// </summary>
        public DimensionType DimensionType
        {
            // Write-only. setElementType receives the message to report when the given type does
            // not suit this dimension.
            set { setElementType(value, "Dimension type is not valid for this dimension."); }
        }
        public FamilyParameter FamilyLabel
        {
            set
            {
                // A null label is passed on as a null parameter rather than causing an exception
                // here.
                setLabelInternal(value == null ? null : value.getParameter());
}
        }
        /// <summary>
        /// This method determines the value parameter of the dimension.
        /// </summary>
        /// <returns>The value parameter of the dimension.</returns>
        internal Parameter getValueParameter()
        {
            // The parameter is chosen from the shape first and, for Linear only, the segment
            // count. For example, Angular gives DIM_VALUE_ANGLE, Radial gives DIM_VALUE_LENGTH,
            // and a Linear dimension with 3 segments gives null.
            switch(m_DimensionShape)
            {
                case DimensionShape.Angular:
                    // An angular dimension without this parameter is treated as an error and
                    // throws, rather than returning null.
                    Parameter angleValue = get_Parameter(BuiltInParameter.DIM_VALUE_ANGLE);
                    if(angleValue == null)
                    {
                        throw new Autodesk.Revit.Exceptions.InvalidOperationException ((new global::Autodesk.Revit.Exceptions.FunctionId ("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIDimension.cpp" , 415 , "Autodesk::Revit::DB::Dimension::getValueParameter")), "Cannot get the BuiltInParameter DIM_VALUE_ANGLE.");
                    }
                    return angleValue;
                case DimensionShape.ArcLength:
                case DimensionShape.Radial:
                case DimensionShape.Diameter:
                case DimensionShape.Linear:
                    // The segment test applies only to Linear. A Linear dimension with m_Segments
                    // 0 falls through to the length parameter, while one with 1 or more returns
                    // null; a Diameter dimension with 2 segments still gets DIM_VALUE_LENGTH.
                    if(m_DimensionShape == DimensionShape.Linear && m_Segments >= 1)
                    {
                        return null;
                    }
                    // Shared by the arc-length, radial, diameter and single-segment linear cases.
                    // A missing parameter throws rather than returning null.
                    Parameter lengthValue = get_Parameter(BuiltInParameter.DIM_VALUE_LENGTH);
                    if(lengthValue == null)
                    {
                        throw new Autodesk.Revit.Exceptions.InvalidOperationException ((new global::Autodesk.Revit.Exceptions.FunctionId ("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIDimension.cpp" , 426 , "Autodesk::Revit::DB::Dimension::getValueParameter")), "Cannot get the BuiltInParameter DIM_VALUE_LENGTH.");
                    }
                    return lengthValue;
            }
            // Any shape not listed in the switch returns null without throwing.
            return null;
        }
        /// <summary>
        /// This method determines the shape of the dimension.
        /// </summary>
        /// <returns>The shape of the dimension.</returns>
        internal DimensionShape getDimensionShape()
        {
            return m_DimensionShape;
        }
        /// <summary>
        /// This method determines the number of segments 
        /// in the multisegment dimension.
        /// </summary>
        /// <returns>The number of segments in the multisegment dimension.</returns>
        internal int getSegmentsNumber()
        {
            return m_Segments;
        }

        /// <summary>
        /// The shape read by getValueParameter and getDimensionShape.
        /// </summary>
        private DimensionShape m_DimensionShape;
        /// <summary>
        /// The segment count. getValueParameter only compares it against 1, and only for Linear
        /// dimensions.
        /// </summary>
        private int m_Segments;
 }


        public partial class SubTransaction : IDisposable
    {
        /// <summary>
        /// The fallback used by getNativeObject when no owned sub-transaction exists. It is
        /// disposed after the owned pointer in disposeManaged.
        /// </summary>
        readonly private SubTransactionWeakRef m_wpRefObject = null; //weak reference to the reference object
        unsafe private global::SubTransaction* m_pOwnedObject = null; //owned when pointer is not null

        /// <summary>
        /// When disposing, Module1.eyaq runs on the object before Module1.delete frees it. That
        /// order matters because eyaq must see an intact object. On the other path, Module1.etas
        /// receives the pointer with evrh(evni()) when evni() is non-null.
        /// </summary>
        protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            global::SubTransaction* pOwnedObject = this.m_pOwnedObject;
            if(pOwnedObject != null)
            {
                // owned mode
                if(disposing)
                {
                    global::SubTransaction* pointer = pOwnedObject;
                    Module1.eyaq(pointer);
                    Module1.delete((void*)pointer);
                }
                else
                {
                    // got finalized, release element in situ
                    if(Module1.evni() != null)
                    {
                        RevitApplication* application = Module1.evni();
                        pOwnedObject = this.m_pOwnedObject;
                        Module1.etas(Module1.evrh(application), pOwnedObject);
                    }
                }
                // After this, getNativeObject resolves through the weak reference instead of the
                // owned pointer.
                this.m_pOwnedObject = null;
            }
        }
        unsafe private protected global::SubTransaction* getNativeObject()
        {
            global::SubTransaction* pOwnedObject = this.m_pOwnedObject;
            // The owned pointer wins. Otherwise m_wpRefObject.getValidPtr() supplies the pointer
            // to the referenced sub-transaction.
            return pOwnedObject != null? pOwnedObject : this.m_wpRefObject.getValidPtr();
        }
        unsafe internal global::SubTransaction* getNativeObjectAsSubTransaction() { return getNativeObject(); }

        #region Disposer implementation

         void disposeManaged()
        {
            // The try/finally ensures the weak reference is disposed even if releasing the owned
            // sub-transaction throws.
            try
            {
                ReleaseUnmanagedResources(true);
            }
            finally
            {
                ((IDisposable)this.m_wpRefObject).Dispose();
            }
        }

         void disposeUnmanaged()
        {
            ReleaseUnmanagedResources(false);
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                disposeManaged();
                return;
            }
            disposeUnmanaged();
        }
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }


        public partial class DimensionSegmentArray : APIObject, System.Collections.IEnumerable
    {
        /// <summary>
        /// Native storage. The address held in its first 8 bytes is where both the indexer and the
        /// iterators start.
        /// </summary>
        unsafe private DimensionSegmentStorage* m_pContainer = null;
        bool m_isReadOnly = false;

        /// <summary>
        /// This method removes all DimensionSegments from the collection
        /// </summary>
        virtual public void Clear()
        {
            unsafe
            {
                // The read-only check comes before the native call, so a read-only collection is
                // never emptied.
                if(IsReadOnly)
                {
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException ((new global::Autodesk.Revit.Exceptions.FunctionId ("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\APIDimensionSegmentArray.cpp" , 25 , "Autodesk::Revit::DB::DimensionSegmentArray::Clear")) ,"Collection is read-only");
                }
                Module1.ctpx(this.m_pContainer);
            }
        }

        /// <summary>
        /// This method returns the iterator to start the iteration over the collection
        /// </summary>
        /// <returns>The iterator to start the iteration over the collection</returns>
        virtual public DimensionSegmentArrayIterator ForwardIterator()
        {
            // Each call returns a new iterator object. Its native cursor is not allocated until
            // newIterator runs, because the constructor leaves it null.
            return new DimensionSegmentArrayIteratorForward(this);
        }

        /// <summary>
        /// This method returns the iterator to start the reverse iteration over the collection
        /// </summary>
        /// <returns>The iterator to start the reverse iteration over the collection</returns>
        virtual public DimensionSegmentArrayIterator ReverseIterator()
        {
            return new DimensionSegmentArrayIteratorReverse(this);
        }

        /// <summary>
        /// A plain foreach over this collection therefore walks it in forward order.
        /// </summary>
        virtual public System.Collections.IEnumerator GetEnumerator()
        {
            // Defaults to a DimensionSegmentArrayIteratorForward
            return ForwardIterator();
        }
        unsafe internal DimensionSegmentStorage* container()
        {
            return this.m_pContainer;
        }

        /// <summary>
        /// C# style indexed accessor for the items.
        /// </summary>
        virtual public unsafe DimensionSegment this[int index]
        {
            get
            {
                // Valid indexes run from 0 to Size-1. Anything else throws an ArgumentException
                // naming "index", so an empty collection rejects every index.
                if(index < 0 || index >= Size)
                {
                    throw new Autodesk.Revit.Exceptions.ArgumentException ((new global::Autodesk.Revit.Exceptions.FunctionId ("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\APIDimensionSegmentArray.cpp" , 25 , "Autodesk::Revit::DB::DimensionSegmentArray::Item::get")), "The index is outside of the range of permitted values for this collection.", "index");
                }
                {
                    // Each item occupies a 16-byte slot starting at the address stored at the
                    // front of the storage, and the value read sits 8 bytes into that slot. Index
                    // 2 reads base+40 (2*16+8). The 16L and 8L literals make the arithmetic
                    // 64-bit.
                    long itemAddress = *(long*)this.m_pContainer + index * 16L + 8L;
                    // Module1.czte produces the managed object. The as-cast yields null rather
                    // than throwing if that object is not a DimensionSegment.
                    object element = Module1.czte(itemAddress);
                    return (element as DimensionSegment);
                }
            }
        }

    #region Disposer implementation
        /// <summary>
        /// Both branches just pass the flag to APIObject.Dispose; this override adds no cleanup of
        /// its own.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected override void Dispose(bool disposeManaged)
        {
            if (disposeManaged)
            {
                base.Dispose(true);
                return;
            }
            base.Dispose(false);
        }
    #endregion
    }


        public abstract partial class DimensionSegmentArrayIterator : APIObject, System.Collections.IEnumerator
    {
#region m_pContainer
        /// <summary>
        /// The array being iterated. container() reaches the native storage through it on every
        /// call.
        /// </summary>
        private DimensionSegmentArray m_pContainer = null;
#endregion

    #region Virtual Methods

        /// <summary>
        /// hasIterator, newIterator, deleteIterator, incrementIterator and fromIterator are
        /// supplied by the forward and reverse subclasses, which each own one native cursor.
        /// </summary>
        abstract private protected bool hasIterator();

        abstract private protected void newIterator();

        abstract private protected void deleteIterator();

        abstract private protected bool incrementIterator();

        abstract private protected DimensionSegment fromIterator();

        virtual public object Current
        {
            // Throws InvalidOperationException with an empty message whenever no native cursor
            // exists, for example after Reset.
            get
            {
                if (!hasIterator())
                {
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException ((new global::Autodesk.Revit.Exceptions.FunctionId ("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\APIDimensionSegmentArray.cpp" , 25 , "Autodesk::Revit::DB::DimensionSegmentArrayIterator::Current::get")), string.Empty);
                }

                return fromIterator();
            }
        }

        /// <summary>
        /// Reset only frees the native cursor. The next newIterator starts again from the storage's
        /// front address.
        /// </summary>
        virtual public void Reset()
        {
            if (hasIterator())
                deleteIterator();
        }

    #endregion
        unsafe private protected DimensionSegmentStorage* container()
        {
            // Queries the array each time instead of caching, so it always sees the array's
            // current storage pointer.
            return this.m_pContainer.container();
        }

    #region Disposer implementation
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected override void Dispose(bool disposeManaged)
        {
            if (disposeManaged)
            {
                base.Dispose(true);
                return;
            }
            base.Dispose(false);
        }
    #endregion
}


        internal partial class DimensionSegmentArrayIteratorForward : DimensionSegmentArrayIterator
    {
        /// <summary>
        /// An 8-byte native cursor. It is null until newIterator succeeds and null again after
        /// deleteIterator.
        /// </summary>
        unsafe private Iterator2* m_pIterator = null;
        unsafe internal DimensionSegmentArrayIteratorForward(DimensionSegmentArray pContainer)
        : base (pContainer)
        {
            this.m_pIterator = null;
        }
        /// <summary>
        /// Replaces any existing cursor. It allocates 8 bytes and copies in the address stored at
        /// the front of the storage, so forward iteration begins at the same base address the
        /// indexer uses.
        /// </summary>
        unsafe private protected override void newIterator()
        {
            if (hasIterator())
                deleteIterator();

            Iterator2* allocated = (Iterator2*)Module1.@new(8ul);
            bool success = false;
            Iterator2* result;
            try
            {
                // If Module1.@new returned null, result becomes null and the iterator ends up with
                // no cursor instead of throwing.
                if(allocated != null)
                {
                    DimensionSegmentStorage* storage = container();
                    *(long*)allocated = *(long*)storage;
                    result = allocated;
                }
                else
                {
                    result = null;
                }

                // success is set only after the cursor is filled. An exception before this point
                // leaves it false, and the finally block deletes the fresh allocation.
                success = true;
            }
            finally
            {
                if (!success)
                {
                    Module1.delete((void*)allocated);
                }

            }

            // Assigned after the try block, so a failed attempt never stores a freed pointer.
            this.m_pIterator = result;
        }

        /// <summary>
        /// The guard makes it harmless to call this twice or before any cursor exists. The field is
        /// nulled straight after the free.
        /// </summary>
        unsafe private protected override void deleteIterator()
        {
            if (hasIterator())
            {
                Module1.delete((void*)this.m_pIterator);
                this.m_pIterator = null;
            }
        }

    #region Disposer implementation
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected override void Dispose(bool disposeManaged)
        {
            if (disposeManaged)
            {
                base.Dispose(true);
                return;
            }
            base.Dispose(false);
        }
    #endregion
}


        internal partial class DimensionSegmentArrayIteratorReverse : DimensionSegmentArrayIterator
    {
        /// <summary>
        /// The 8-byte native cursor for reverse iteration. It is null whenever no iteration is in
        /// progress.
        /// </summary>
        unsafe private NativeHandleA* m_pIterator = null;
        unsafe internal DimensionSegmentArrayIteratorReverse(DimensionSegmentArray pContainer)
        : base (pContainer)
        {
            this.m_pIterator = null;
        }
        /// <summary>
        /// The allocation pattern matches the forward iterator. The difference is the starting
        /// value: the result of Module1.evie applied to the storage's front address, not that
        /// address itself.
        /// </summary>
        unsafe private protected override void newIterator()
        {
            if (hasIterator())
                deleteIterator();

            NativeHandleA* allocated = (NativeHandleA*)Module1.@new(8ul);
            bool success = false;
            NativeHandleA* result;
            try
            {
                // If allocation yields null, the iterator is left without a cursor, and Current
                // will throw.
                if(allocated != null)
                {
                    DimensionSegmentStorage* storage = container();
                    *(long*)allocated = (long)Module1.evie((sbyte*)(*(long*)storage));
                    result = allocated;
                }
                else
                {
                    result = null;
                }

                success = true;
            }
            finally
            {
                // Only an exception between allocation and the success flag reaches this delete. A
                // normally created cursor is kept.
                if (!success)
                {
                    Module1.delete((void*)allocated);
                }

            }

            this.m_pIterator = result;
        }

        /// <summary>
        /// Frees the reverse cursor at most once, then nulls the field so hasIterator-based checks
        /// see no active iteration.
        /// </summary>
        unsafe private protected override void deleteIterator()
        {
            if (hasIterator())
            {
                Module1.delete((void*)this.m_pIterator);
                this.m_pIterator = null;
            }
        }

    #region Disposer implementation
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected override void Dispose(bool disposeManaged)
        {
            if (disposeManaged)
            {
                base.Dispose(true);
                return;
            }
            base.Dispose(false);
        }
    #endregion
}


        public partial class DetailCurveArray : APIObject, System.Collections.IEnumerable
    {
        /// <summary>
        /// Native storage for detail curves. Its first 8 bytes hold the base address that the
        /// indexer and iterators use.
        /// </summary>
        unsafe private DetailCurveStorage* m_pContainer = null;
        bool m_isReadOnly = false;

        /// <summary>
        /// This method removes all DetailCurves from the collection
        /// </summary>
        virtual public void Clear()
        {
            unsafe
            {
                // A read-only collection throws before Module1.dool can be reached.
                if(IsReadOnly)
                {
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException ((new global::Autodesk.Revit.Exceptions.FunctionId ("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIDetailCurveArray.cpp" , 25 , "Autodesk::Revit::DB::DetailCurveArray::Clear")) ,"Collection is read-only");
                }
                Module1.dool(this.m_pContainer);
            }
        }

        /// <summary>
        /// This method returns the iterator to start the iteration over the collection
        /// </summary>
        /// <returns>The iterator to start the iteration over the collection</returns>
        virtual public DetailCurveArrayIterator ForwardIterator()
        {
            // Each call creates an independent iterator with no native cursor yet.
            return new DetailCurveArrayIteratorForward(this);
        }

        /// <summary>
        /// This method returns the iterator to start the reverse iteration over the collection
        /// </summary>
        /// <returns>The iterator to start the reverse iteration over the collection</returns>
        virtual public DetailCurveArrayIterator ReverseIterator()
        {
            // The reverse iterator computes its start from the storage with Module1.evie when
            // newIterator runs.
            return new DetailCurveArrayIteratorReverse(this);
        }

        /// <summary>
        /// Makes foreach over the collection use forward order.
        /// </summary>
        virtual public System.Collections.IEnumerator GetEnumerator()
        {
            // Defaults to a DetailCurveArrayIteratorForward
            return ForwardIterator();
        }
        unsafe internal DetailCurveStorage* container()
        {
            return this.m_pContainer;
        }

        /// <summary>
        /// C# style indexed accessor for the items.
        /// </summary>
        virtual public unsafe DetailCurve this[int index]
        {
            get
            {
                // Bounds are 0 inclusive to Size exclusive. With Size 0 every index throws.
                if(index < 0 || index >= Size)
                {
                    throw new Autodesk.Revit.Exceptions.ArgumentException ((new global::Autodesk.Revit.Exceptions.FunctionId ("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIDetailCurveArray.cpp" , 25 , "Autodesk::Revit::DB::DetailCurveArray::Item::get")), "The index is outside of the range of permitted values for this collection.", "index");
                }
                {
                    // Same slot layout as the other arrays: 16 bytes per item, value at offset 8.
                    // Index 0 reads base+8 and index 1 reads base+24.
                    long itemAddress = *(long*)this.m_pContainer + index * 16L + 8L;
                    // The slot address goes to Module1.GetDetailCurve as an itf pointer. The
                    // as-cast returns null for any object that is not a DetailCurve.
                    object element = Module1.GetDetailCurve((itf*)itemAddress);
                    return (element as DetailCurve);
                }
            }
        }

    #region Disposer implementation
        /// <summary>
        /// Delegates both disposal modes to APIObject without releasing m_pContainer here.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected override void Dispose(bool disposeManaged)
        {
            if (disposeManaged)
            {
                base.Dispose(true);
                return;
            }
            base.Dispose(false);
        }
    #endregion
    }


        public abstract partial class DetailCurveArrayIterator : APIObject, System.Collections.IEnumerator
    {
#region m_pContainer
        /// <summary>
        /// The detail-curve array being iterated. container() always reads the storage through it.
        /// </summary>
        private DetailCurveArray m_pContainer = null;
#endregion

    #region Virtual Methods

        abstract private protected bool hasIterator();

        abstract private protected void newIterator();

        abstract private protected void deleteIterator();

        abstract private protected bool incrementIterator();

        abstract private protected DetailCurve fromIterator();

        /// <summary>
        /// Fails with an empty-message InvalidOperationException until a native cursor has been
        /// created.
        /// </summary>
        virtual public object Current
        {
            get
            {
                if (!hasIterator())
                {
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException ((new global::Autodesk.Revit.Exceptions.FunctionId ("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIDetailCurveArray.cpp" , 25 , "Autodesk::Revit::DB::DetailCurveArrayIterator::Current::get")), string.Empty);
                }

                return fromIterator();
            }
        }

        /// <summary>
        /// Discards the current cursor, if any. Iteration restarts only when newIterator is called
        /// again.
        /// </summary>
        virtual public void Reset()
        {
            if (hasIterator())
                deleteIterator();
        }

    #endregion
        unsafe private protected DetailCurveStorage* container()
        {
            // Returns the array's current storage pointer without caching it.
            return this.m_pContainer.container();
        }

    #region Disposer implementation
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected override void Dispose(bool disposeManaged)
        {
            if (disposeManaged)
            {
                base.Dispose(true);
                return;
            }
            base.Dispose(false);
        }
    #endregion
}


        internal partial class DetailCurveArrayIteratorForward : DetailCurveArrayIterator
    {
        /// <summary>
        /// The forward cursor, null except between a successful newIterator and deleteIterator.
        /// </summary>
        unsafe private NativeForwardDetailCurveIterator* m_pIterator = null;
        unsafe internal DetailCurveArrayIteratorForward(DetailCurveArray pContainer)
        : base (pContainer)
        {
            this.m_pIterator = null;
        }
        /// <summary>
        /// Deletes any previous cursor first, so calling this repeatedly never leaks the old
        /// allocation.
        /// </summary>
        unsafe private protected override void newIterator()
        {
            if (hasIterator())
                deleteIterator();

            // 8 bytes are enough because the cursor holds only one copied 64-bit address.
            NativeForwardDetailCurveIterator* allocated = (NativeForwardDetailCurveIterator*)Module1.@new(8ul);
            bool success = false;
            NativeForwardDetailCurveIterator* result;
            try
            {
                if(allocated != null)
                {
                    DetailCurveStorage* storage = container();
                    *(long*)allocated = *(long*)storage;
                    result = allocated;
                }
                else
                {
                    result = null;
                }

                // Reached only once the cursor is fully set up. Until then, the finally block
                // treats the allocation as failed and deletes it.
                success = true;
            }
            finally
            {
                if (!success)
                {
                    Module1.delete((void*)allocated);
                }

            }

            // A null here, from failed allocation, means the iterator simply has no cursor.
            this.m_pIterator = result;
        }

        /// <summary>
        /// Safe to call repeatedly: only a live cursor is freed, and the field is cleared after the
        /// free.
        /// </summary>
        unsafe private protected override void deleteIterator()
        {
            if (hasIterator())
            {
                Module1.delete((void*)this.m_pIterator);
                this.m_pIterator = null;
            }
        }

    #region Disposer implementation
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected override void Dispose(bool disposeManaged)
        {
            if (disposeManaged)
            {
                base.Dispose(true);
                return;
            }
            base.Dispose(false);
        }
    #endregion
}


        internal partial class DetailCurveArrayIteratorReverse : DetailCurveArrayIterator
    {
        /// <summary>
        /// The reverse cursor for detail curves. It is null when no iteration is active.
        /// </summary>
        unsafe private NativeReverseDetailCurveIterator* m_pIterator = null;
        unsafe internal DetailCurveArrayIteratorReverse(DetailCurveArray pContainer)
        : base (pContainer)
        {
            this.m_pIterator = null;
        }
        /// <summary>
        /// Like the forward version, but the stored start value is Module1.evie applied to the
        /// storage's front address.
        /// </summary>
        unsafe private protected override void newIterator()
        {
            if (hasIterator())
                deleteIterator();

            NativeReverseDetailCurveIterator* allocated = (NativeReverseDetailCurveIterator*)Module1.@new(8ul);
            bool success = false;
            NativeReverseDetailCurveIterator* result;
            try
            {
                if(allocated != null)
                {
                    // The storage is fetched inside the try block, so a failure reading it still
                    // releases the new allocation.
                    DetailCurveStorage* storage = container();
                    *(long*)allocated = (long)Module1.evie((sbyte*)(*(long*)storage));
                    result = allocated;
                }
                else
                {
                    result = null;
                }

                success = true;
            }
            finally
            {
                if (!success)
                {
                    // Frees the allocation only when the cursor could not be completed.
                    Module1.delete((void*)allocated);
                }

            }

            this.m_pIterator = result;
        }

        /// <summary>
        /// Frees the reverse cursor at most once and clears the field.
        /// </summary>
        unsafe private protected override void deleteIterator()
        {
            if (hasIterator())
            {
                Module1.delete((void*)this.m_pIterator);
                this.m_pIterator = null;
            }
        }

    #region Disposer implementation
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected override void Dispose(bool disposeManaged)
        {
            if (disposeManaged)
            {
                base.Dispose(true);
                return;
            }
            base.Dispose(false);
        }
    #endregion
}


        /// <summary>
        /// A collection of ModelCurve elements.
        /// </summary>
        public partial class ModelCurveArray : APIObject, System.Collections.IEnumerable
    {
        /// <summary>
        /// Native storage for model curves. Its front 8 bytes give the base address for indexing
        /// and iteration.
        /// </summary>
        unsafe private ModelCurveStorage* m_pContainer = null;
        bool m_isReadOnly = false;

        /// <summary>
        /// This method removes all ModelCurves from the collection
        /// </summary>
        virtual public void Clear()
        {
            unsafe
            {
                // Read-only collections throw here, so Module1.dorg only ever runs on writable
                // ones.
                if(IsReadOnly)
                {
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException ((new global::Autodesk.Revit.Exceptions.FunctionId ("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIModelCurveArray.cpp" , 25 , "Autodesk::Revit::DB::ModelCurveArray::Clear")) ,"Collection is read-only");
                }
                Module1.dorg(this.m_pContainer);
            }
        }

        /// <summary>
        /// This method returns the iterator to start the iteration over the collection
        /// </summary>
        /// <returns>The iterator to start the iteration over the collection</returns>
        virtual public ModelCurveArrayIterator ForwardIterator()
        {
            // A fresh forward iterator whose native cursor is created later, in newIterator.
            return new ModelCurveArrayIteratorForward(this);
        }

        /// <summary>
        /// This method returns the iterator to start the reverse iteration over the collection
        /// </summary>
        /// <returns>The iterator to start the reverse iteration over the collection</returns>
        virtual public ModelCurveArrayIterator ReverseIterator()
        {
            // A fresh reverse iterator. Its starting point comes from Module1.evie when
            // newIterator runs.
            return new ModelCurveArrayIteratorReverse(this);
        }

        /// <summary>
        /// foreach over a ModelCurveArray therefore walks it front to back.
        /// </summary>
        virtual public System.Collections.IEnumerator GetEnumerator()
        {
            // Defaults to a ModelCurveArrayIteratorForward
            return ForwardIterator();
        }
        unsafe internal ModelCurveStorage* container()
        {
            return this.m_pContainer;
        }

        /// <summary>
        /// C# style indexed accessor for the items.
        /// </summary>
        virtual public unsafe ModelCurve this[int index]
        {
            get
            {
                // Rejects negative indexes and any index at or beyond Size, including every index
                // on an empty collection.
                if(index < 0 || index >= Size)
                {
                    throw new Autodesk.Revit.Exceptions.ArgumentException ((new global::Autodesk.Revit.Exceptions.FunctionId ("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIModelCurveArray.cpp" , 25 , "Autodesk::Revit::DB::ModelCurveArray::Item::get")), "The index is outside of the range of permitted values for this collection.", "index");
                }
                {
                    // Slot i starts at base + i*16, and the model-curve value is read 8 bytes into
                    // it. Index 3 reads base+56.
                    long itemAddress = *(long*)this.m_pContainer + index * 16L + 8L;
                    // Module1.GetModelCurve takes the slot address as an itu pointer. The as-cast
                    // gives null if the object is not a ModelCurve.
                    object element = Module1.GetModelCurve((itu*)itemAddress);
                    return (element as ModelCurve);
                }
            }
        }

    #region Disposer implementation
        /// <summary>
        /// Both disposal modes go straight to APIObject.Dispose with the same flag.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected override void Dispose(bool disposeManaged)
        {
            if (disposeManaged)
            {
                base.Dispose(true);
                return;
            }
            base.Dispose(false);
        }
    #endregion
    }
}
