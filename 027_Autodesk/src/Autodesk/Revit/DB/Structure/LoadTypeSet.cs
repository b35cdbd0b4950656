/*
 * Managed enumerators over four native load-type containers: base load types, point, line and area
 * load types. Each family has an abstract iterator that implements IEnumerator on top of abstract
 * hooks, plus forward and reverse subclasses that each own a 16-byte native iterator block
 * positioned by begin or rbegin. The native iterator is created lazily on the first MoveNext and
 * advanced on later calls. It is released by Reset, by Dispose and by the finalizer path, so
 * Current only works between a MoveNext that built or advanced an iterator and the next Reset.
 * container() reaches the native container through the managed set held by the base class.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.Exceptions;
using Native;
using Native.Layouts;

namespace Autodesk.Revit.DB.Structure
{
	public abstract partial class LoadTypeBaseSetIterator : APIObject, System.Collections.IEnumerator
	{
        
        /// <summary>
        /// Managed set whose native container every hook walks; container() dereferences it on each
        /// call.
        /// </summary>
        private LoadTypeBaseSet m_pContainer = null;

		#region Class Implementation

        /// <summary>
        /// Hooks a subclass supplies: whether a native iterator is held, creating one at the start,
        /// freeing it, advancing it, and turning the current position into a LoadTypeBase.
        /// </summary>
        abstract private protected bool hasIterator();

        abstract private protected void newIterator();

        abstract private protected void deleteIterator();

        abstract private protected bool incrementIterator();
        
        abstract private protected LoadTypeBase fromIterator();
        
		/// <summary>
		/// Yields a value only while a native iterator exists. Before the first MoveNext or after
		/// Reset it throws InvalidOperationException instead of reading an unpositioned iterator.
		/// </summary>
		public virtual object Current
		{
			get
			{
                if (hasIterator())
                {
                    return fromIterator();
                }
                else
                {
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\structural\\APILoadTypeSet.cpp", 26, "Autodesk::Revit::DB::Structure::LoadTypeBaseSetIterator::Current::get"), string.Empty);
                }
			}
		}

		/// <summary>
		/// For a set of two items, the first call builds the iterator at item one and returns true,
		/// and the second call goes to incrementIterator. What is returned after the last item
		/// depends on that hook.
		/// </summary>
		public virtual unsafe bool MoveNext()
		{
            // The emptiness test only matters before an iterator exists. A call with no iterator
            // on an empty container also falls through to incrementIterator.
            if(!hasIterator() && !AdLib.LoadTypeBaseSet.empty((LinkListBase*)container()))
            { 
                newIterator();
                // Returns hasIterator() rather than a fixed true, so an iterator that was not
                // stored is reported to the caller.
                return hasIterator();
            }
            else
            {
                return incrementIterator();
            }
		}
		
		/// <summary>
		/// Dropping the native iterator sends the next MoveNext back through newIterator, which
		/// restarts from the beginning. When no iterator is held, Reset does nothing.
		/// </summary>
		public virtual void Reset()
		{
            if (hasIterator())
            {
                deleteIterator();
            }
		}

        /// <summary>
        /// Casts the set's native container to the block type that the static AdLib calls receive
        /// after a further cast.
        /// </summary>
        private protected unsafe NativeBlock14* container() 
        {
            return (global::NativeBlock14*)(m_pContainer.container());
        }
        /// <summary>
        /// Holds no native state of its own, so both the dispose and finalize paths only forward to
        /// the base class. Subclasses free their iterator before they reach here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                try
                {
                    
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
        }

		#endregion
	}

	partial class LoadTypeBaseSetIteratorForward : LoadTypeBaseSetIterator
	{
        /// <summary>
        /// Heap block allocated by newIterator and owned by this object until deleteIterator frees
        /// it. It is null when no iteration is in progress.
        /// </summary>
        unsafe private LinkListBase.iterator* m_pIterator;

        /// <summary>
        /// Starts with no native iterator, so the first MoveNext creates one.
        /// </summary>
        unsafe internal LoadTypeBaseSetIteratorForward(LoadTypeBaseSet pContainer) : base(pContainer)
        {
            m_pIterator = (LinkListBase.iterator*)0;
        }
        #region Class Implementation

        /// <summary>
        /// Releases any held iterator first so the old block is not leaked. It then allocates 16
        /// bytes and positions them with begin.
        /// </summary>
        unsafe override private protected void newIterator()
        {
            LinkListBase.iterator* pRet = null;
            bool stored = false;
            if (hasIterator())
            {
                deleteIterator();
            }
            pRet = (LinkListBase.iterator*)Module1.@new(16ul);
            try
            {
                if (pRet != null)
                {
                    // begin writes the starting position into the new block before the block is
                    // stored as owned.
                    AdLib.LoadTypeBaseSet.begin((LinkListBase*)container(), pRet);
                    m_pIterator = pRet;
                }
                else
                {
                    // A failed allocation leaves m_pIterator null rather than pointing at unusable
                    // memory.
                    pRet = (LinkListBase.iterator*)0;
                    m_pIterator = pRet;
                }
                stored = true;
            }
            finally
            {
                // stored is still false here only when begin threw, so the unowned block is freed.
                // On success, m_pIterator owns it instead.
                if (!stored)
                    Module1.delete((void*)pRet);
            }
        }

        /// <summary>
        /// Nulling the pointer after the free means Reset followed by Dispose frees the block only
        /// once.
        /// </summary>
        unsafe override private protected void deleteIterator()
        {
            if (hasIterator())
            {
                Module1.delete((void*)m_pIterator);
                m_pIterator = (LinkListBase.iterator*)0;
            }
        }
        /// <summary>
        /// Both the dispose and finalize paths free the native iterator, because the garbage
        /// collector cannot reclaim that unmanaged memory. base.Dispose runs in finally even if the
        /// free throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    deleteIterator();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                try
                {
                    deleteIterator();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
        }

        #endregion
	}


	partial class LoadTypeBaseSetIteratorReverse : LoadTypeBaseSetIterator
	{
        /// <summary>
        /// Same ownership rules as the forward iterator, but the block is positioned with rbegin
        /// instead of begin.
        /// </summary>
        unsafe private SizedBlock16_41* m_pIterator;

        unsafe internal LoadTypeBaseSetIteratorReverse(LoadTypeBaseSet pContainer) : base(pContainer)
        {
            m_pIterator = (SizedBlock16_41*)0;
        }
        #region Class Implementation

        /// <summary>
        /// Allocation and cleanup are identical to the forward newIterator; only the positioning
        /// call differs.
        /// </summary>
        unsafe override private protected void newIterator()
        {
            SizedBlock16_41* pRet = null;
            bool stored = false;
            if (hasIterator())
            {
                deleteIterator();
            }
            pRet = (SizedBlock16_41*)Module1.@new(16ul);
            try
            {
                if (pRet != null)
                {
                    // rbegin fills the freshly allocated block before ownership moves to
                    // m_pIterator.
                    AdLib.LoadTypeBaseSet.rbegin((LinkListBase*)container(), pRet);
                    m_pIterator = pRet;
                }
                else
                {
                    pRet = (SizedBlock16_41*)0;
                    m_pIterator = pRet;
                }
                stored = true;
            }
            finally
            {
                if (!stored)
                    Module1.delete((void*)pRet);
            }
        }

        /// <summary>
        /// Frees and clears the block so a later newIterator or Dispose does not touch freed
        /// memory.
        /// </summary>
        unsafe override private protected void deleteIterator()
        {
            if (hasIterator())
            {
                Module1.delete((void*)m_pIterator);
                m_pIterator = (SizedBlock16_41*)0;
            }
        }
        /// <summary>
        /// Releases the reverse iterator on either path before the base cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    deleteIterator();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                try
                {
                    deleteIterator();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
        }

        #endregion
	}
	public abstract partial class PointLoadTypeSetIterator : APIObject, System.Collections.IEnumerator
	{
        
        /// <summary>
        /// Managed PointLoadTypeSet whose native container the point-load iterators walk.
        /// </summary>
        private PointLoadTypeSet m_pContainer = null;

		#region Class Implementation

        /// <summary>
        /// Same five hooks as the base-load-type iterator, with fromIterator producing a
        /// PointLoadType.
        /// </summary>
        abstract private protected bool hasIterator();

        abstract private protected void newIterator();

        abstract private protected void deleteIterator();

        abstract private protected bool incrementIterator();
        
        abstract private protected PointLoadType fromIterator();
        
		/// <summary>
		/// Guards against reading before iteration starts: without a native iterator, the getter
		/// throws instead of calling fromIterator.
		/// </summary>
		public virtual object Current
		{
			get
			{
                if (hasIterator())
                {
                    return fromIterator();
                }
                else
                {
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\structural\\APILoadTypeSet.cpp", 27, "Autodesk::Revit::DB::Structure::PointLoadTypeSetIterator::Current::get"), string.Empty);
                }
			}
		}

		/// <summary>
		/// The first call with a non-empty set creates the iterator and reports whether it was
		/// stored; every other call advances through incrementIterator.
		/// </summary>
		public virtual unsafe bool MoveNext()
		{
            // empty is checked only before an iterator exists. Once one is held, advancing is left
            // entirely to incrementIterator.
            if(!hasIterator() && !AdLib.PointLoadTypeSet.empty((NativePointLoadTypeBase*)container()))
            { 
                newIterator();
                return hasIterator();
            }
            else
            {
                return incrementIterator();
            }
		}
		
		/// <summary>
		/// Does not rebuild the iterator itself; rebuilding waits for the next MoveNext.
		/// </summary>
		public virtual void Reset()
		{
            if (hasIterator())
            {
                deleteIterator();
            }
		}

        /// <summary>
        /// Returns the set's container as NativeBlock15, which MoveNext and newIterator then cast
        /// to NativePointLoadTypeBase.
        /// </summary>
        private protected unsafe NativeBlock15* container() 
        {
            return (global::NativeBlock15*)(m_pContainer.container());
        }
        /// <summary>
        /// Has no resources of its own, so disposal only forwards to the base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                try
                {
                    
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
        }

		#endregion
	}

	partial class PointLoadTypeSetIteratorForward : PointLoadTypeSetIterator
	{
        /// <summary>
        /// Owned native iterator, or null between construction or Reset and the next MoveNext.
        /// </summary>
        unsafe private NativePointLoadTypeBase.iterator* m_pIterator;

        unsafe internal PointLoadTypeSetIteratorForward(PointLoadTypeSet pContainer) : base(pContainer)
        {
            m_pIterator = (NativePointLoadTypeBase.iterator*)0;
        }
        #region Class Implementation

        /// <summary>
        /// Any iterator already held is freed before a new 16-byte block is allocated, so two calls
        /// in a row keep only one block alive.
        /// </summary>
        unsafe override private protected void newIterator()
        {
            NativePointLoadTypeBase.iterator* pRet = null;
            bool stored = false;
            if (hasIterator())
            {
                deleteIterator();
            }
            pRet = (NativePointLoadTypeBase.iterator*)Module1.@new(16ul);
            try
            {
                if (pRet != null)
                {
                    // begin positions the block at the start of the point load types; only then is
                    // the block stored as owned.
                    AdLib.PointLoadTypeSet.begin((NativePointLoadTypeBase*)container(), pRet);
                    m_pIterator = pRet;
                }
                else
                {
                    pRet = (NativePointLoadTypeBase.iterator*)0;
                    m_pIterator = pRet;
                }
                stored = true;
            }
            finally
            {
                // Frees the block only when the try body did not complete, which means begin
                // threw.
                if (!stored)
                    Module1.delete((void*)pRet);
            }
        }

        /// <summary>
        /// Guarded by hasIterator, so freeing an absent iterator does nothing.
        /// </summary>
        unsafe override private protected void deleteIterator()
        {
            if (hasIterator())
            {
                Module1.delete((void*)m_pIterator);
                m_pIterator = (NativePointLoadTypeBase.iterator*)0;
            }
        }
        /// <summary>
        /// Frees the iterator block on both disposal and finalization, then always runs the base
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    deleteIterator();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                try
                {
                    deleteIterator();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
        }

        #endregion
	}


	partial class PointLoadTypeSetIteratorReverse : PointLoadTypeSetIterator
	{
        /// <summary>
        /// Reverse counterpart of the forward iterator field, typed as a sized 16-byte block.
        /// </summary>
        unsafe private SizedBlock16_42* m_pIterator;

        unsafe internal PointLoadTypeSetIteratorReverse(PointLoadTypeSet pContainer) : base(pContainer)
        {
            m_pIterator = (SizedBlock16_42*)0;
        }
        #region Class Implementation

        /// <summary>
        /// Same lazy allocation as the forward iterator, with rbegin choosing the starting
        /// position.
        /// </summary>
        unsafe override private protected void newIterator()
        {
            SizedBlock16_42* pRet = null;
            bool stored = false;
            if (hasIterator())
            {
                deleteIterator();
            }
            pRet = (SizedBlock16_42*)Module1.@new(16ul);
            try
            {
                if (pRet != null)
                {
                    // The block is stored only after rbegin returns, so a throw leaves it to the
                    // finally below.
                    AdLib.PointLoadTypeSet.rbegin((NativePointLoadTypeBase*)container(), pRet);
                    m_pIterator = pRet;
                }
                else
                {
                    pRet = (SizedBlock16_42*)0;
                    m_pIterator = pRet;
                }
                stored = true;
            }
            finally
            {
                if (!stored)
                    Module1.delete((void*)pRet);
            }
        }

        /// <summary>
        /// Frees and clears the reverse block; nothing happens when none is held.
        /// </summary>
        unsafe override private protected void deleteIterator()
        {
            if (hasIterator())
            {
                Module1.delete((void*)m_pIterator);
                m_pIterator = (SizedBlock16_42*)0;
            }
        }
        /// <summary>
        /// Frees the reverse block on either path, with base cleanup guaranteed by finally.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    deleteIterator();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                try
                {
                    deleteIterator();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
        }

        #endregion
	}
	public abstract partial class LineLoadTypeSetIterator : APIObject, System.Collections.IEnumerator
	{
        
        /// <summary>
        /// Managed LineLoadTypeSet whose native container the line-load iterators walk.
        /// </summary>
        private LineLoadTypeSet m_pContainer = null;

		#region Class Implementation

        abstract private protected bool hasIterator();

        abstract private protected void newIterator();

        abstract private protected void deleteIterator();

        abstract private protected bool incrementIterator();
        
        /// <summary>
        /// fromIterator turns the native position into a LineLoadType for Current.
        /// </summary>
        abstract private protected LineLoadType fromIterator();
        
		/// <summary>
		/// Throws while no native iterator is held, so reading Current before MoveNext or after
		/// Reset fails loudly.
		/// </summary>
		public virtual object Current
		{
			get
			{
                if (hasIterator())
                {
                    return fromIterator();
                }
                else
                {
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\structural\\APILoadTypeSet.cpp", 28, "Autodesk::Revit::DB::Structure::LineLoadTypeSetIterator::Current::get"), string.Empty);
                }
			}
		}

		public virtual unsafe bool MoveNext()
		{
            // For line load types, the emptiness test and the iterator both work on a MapListBase
            // view of the container.
            if(!hasIterator() && !AdLib.LineLoadTypeSet.empty((MapListBase*)container()))
            { 
                newIterator();
                // Reports whether newIterator actually stored an iterator, not just that it ran.
                return hasIterator();
            }
            else
            {
                return incrementIterator();
            }
		}
		
		/// <summary>
		/// Later MoveNext calls start over from the first position because the iterator has to be
		/// rebuilt.
		/// </summary>
		public virtual void Reset()
		{
            if (hasIterator())
            {
                deleteIterator();
            }
		}

        /// <summary>
        /// Exposes the container as NativeBlock13; callers recast it to MapListBase.
        /// </summary>
        private protected unsafe NativeBlock13* container() 
        {
            return (global::NativeBlock13*)(m_pContainer.container());
        }
        /// <summary>
        /// Forwards both dispose and finalize paths straight to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                try
                {
                    
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
        }

		#endregion
	}

	partial class LineLoadTypeSetIteratorForward : LineLoadTypeSetIterator
	{
        /// <summary>
        /// MapListBase iterator block owned by this object, or null when iteration has not started.
        /// </summary>
        unsafe private MapListBase.iterator* m_pIterator;

        unsafe internal LineLoadTypeSetIteratorForward(LineLoadTypeSet pContainer) : base(pContainer)
        {
            m_pIterator = (MapListBase.iterator*)0;
        }
        #region Class Implementation

        /// <summary>
        /// Frees any previous iterator, allocates a 16-byte block and positions it with begin on
        /// the MapListBase container.
        /// </summary>
        unsafe override private protected void newIterator()
        {
            MapListBase.iterator* pRet = null;
            bool stored = false;
            if (hasIterator())
            {
                deleteIterator();
            }
            pRet = (MapListBase.iterator*)Module1.@new(16ul);
            try
            {
                if (pRet != null)
                {
                    // Ownership moves to m_pIterator only after begin has filled the block.
                    AdLib.LineLoadTypeSet.begin((MapListBase*)container(), pRet);
                    m_pIterator = pRet;
                }
                else
                {
                    pRet = (MapListBase.iterator*)0;
                    m_pIterator = pRet;
                }
                stored = true;
            }
            finally
            {
                // On a throw from begin, this finally is the only place the new block is released.
                if (!stored)
                    Module1.delete((void*)pRet);
            }
        }

        /// <summary>
        /// The pointer is cleared after deletion, so repeated calls free nothing twice.
        /// </summary>
        unsafe override private protected void deleteIterator()
        {
            if (hasIterator())
            {
                Module1.delete((void*)m_pIterator);
                m_pIterator = (MapListBase.iterator*)0;
            }
        }
        /// <summary>
        /// Both paths free the MapListBase iterator before base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    deleteIterator();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                try
                {
                    deleteIterator();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
        }

        #endregion
	}


	partial class LineLoadTypeSetIteratorReverse : LineLoadTypeSetIterator
	{
        /// <summary>
        /// Reverse line-load iterator block, null until the first MoveNext.
        /// </summary>
        unsafe private SizedBlock16_40* m_pIterator;

        unsafe internal LineLoadTypeSetIteratorReverse(LineLoadTypeSet pContainer) : base(pContainer)
        {
            m_pIterator = (SizedBlock16_40*)0;
        }
        #region Class Implementation

        /// <summary>
        /// Mirrors the forward newIterator; the one difference is the rbegin call.
        /// </summary>
        unsafe override private protected void newIterator()
        {
            SizedBlock16_40* pRet = null;
            bool stored = false;
            if (hasIterator())
            {
                deleteIterator();
            }
            pRet = (SizedBlock16_40*)Module1.@new(16ul);
            try
            {
                if (pRet != null)
                {
                    // rbegin positions the block on the MapListBase container before it is stored.
                    AdLib.LineLoadTypeSet.rbegin((MapListBase*)container(), pRet);
                    m_pIterator = pRet;
                }
                else
                {
                    pRet = (SizedBlock16_40*)0;
                    m_pIterator = pRet;
                }
                stored = true;
            }
            finally
            {
                if (!stored)
                    Module1.delete((void*)pRet);
            }
        }

        /// <summary>
        /// Frees and nulls the reverse block only if one is held.
        /// </summary>
        unsafe override private protected void deleteIterator()
        {
            if (hasIterator())
            {
                Module1.delete((void*)m_pIterator);
                m_pIterator = (SizedBlock16_40*)0;
            }
        }
        /// <summary>
        /// Releases the reverse block on both disposal and finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    deleteIterator();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                try
                {
                    deleteIterator();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
        }

        #endregion
	}
	public abstract partial class AreaLoadTypeSetIterator : APIObject, System.Collections.IEnumerator
	{
        
        /// <summary>
        /// Managed AreaLoadTypeSet whose native container the area-load iterators walk.
        /// </summary>
        private AreaLoadTypeSet m_pContainer = null;

		#region Class Implementation

        abstract private protected bool hasIterator();

        abstract private protected void newIterator();

        abstract private protected void deleteIterator();

        abstract private protected bool incrementIterator();
        
        /// <summary>
        /// fromIterator yields an AreaLoadType for the current native position.
        /// </summary>
        abstract private protected AreaLoadType fromIterator();
        
		/// <summary>
		/// The exception replaces an undefined read when no iterator has been built yet or Reset
		/// has cleared it.
		/// </summary>
		public virtual object Current
		{
			get
			{
                if (hasIterator())
                {
                    return fromIterator();
                }
                else
                {
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\structural\\APILoadTypeSet.cpp", 29, "Autodesk::Revit::DB::Structure::AreaLoadTypeSetIterator::Current::get"), string.Empty);
                }
			}
		}

		/// <summary>
		/// The lazy start here matches the other families: the iterator is built on the first call
		/// and advanced afterwards.
		/// </summary>
		public virtual unsafe bool MoveNext()
		{
            // The container is cast to NativeAreaLoadTypeBase for the emptiness test.
            if(!hasIterator() && !AdLib.AreaLoadTypeSet.empty((NativeAreaLoadTypeBase*)container()))
            { 
                newIterator();
                return hasIterator();
            }
            else
            {
                return incrementIterator();
            }
		}
		
		/// <summary>
		/// Clears the native iterator so the next MoveNext begins again at the start.
		/// </summary>
		public virtual void Reset()
		{
            if (hasIterator())
            {
                deleteIterator();
            }
		}

        /// <summary>
        /// Exposes the container as NativeBlock12 for the AdLib calls.
        /// </summary>
        private protected unsafe NativeBlock12* container() 
        {
            return (global::NativeBlock12*)(m_pContainer.container());
        }
        /// <summary>
        /// Both paths only forward, since the iterator itself lives in the subclasses.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                try
                {
                    
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
        }

		#endregion
	}

	partial class AreaLoadTypeSetIteratorForward : AreaLoadTypeSetIterator
	{
        /// <summary>
        /// Owned area-load iterator block, or null when none is held.
        /// </summary>
        unsafe private NativeAreaLoadTypeBase.iterator* m_pIterator;

        unsafe internal AreaLoadTypeSetIteratorForward(AreaLoadTypeSet pContainer) : base(pContainer)
        {
            m_pIterator = (NativeAreaLoadTypeBase.iterator*)0;
        }
        #region Class Implementation

        /// <summary>
        /// Replaces any existing iterator, freeing it first so only one block is alive at a time.
        /// </summary>
        unsafe override private protected void newIterator()
        {
            NativeAreaLoadTypeBase.iterator* pRet = null;
            bool stored = false;
            if (hasIterator())
            {
                deleteIterator();
            }
            // 16ul is the same fixed size requested for every iterator block in this file, forward
            // and reverse alike.
            pRet = (NativeAreaLoadTypeBase.iterator*)Module1.@new(16ul);
            try
            {
                if (pRet != null)
                {
                    // begin sets the start position; the block becomes owned only after this
                    // returns.
                    AdLib.AreaLoadTypeSet.begin((NativeAreaLoadTypeBase*)container(), pRet);
                    m_pIterator = pRet;
                }
                else
                {
                    pRet = (NativeAreaLoadTypeBase.iterator*)0;
                    m_pIterator = pRet;
                }
                stored = true;
            }
            finally
            {
                // Frees the block only when begin threw before ownership was taken.
                if (!stored)
                    Module1.delete((void*)pRet);
            }
        }

        /// <summary>
        /// The null reset after the free lets Reset and Dispose both call this without a double
        /// free.
        /// </summary>
        unsafe override private protected void deleteIterator()
        {
            if (hasIterator())
            {
                Module1.delete((void*)m_pIterator);
                m_pIterator = (NativeAreaLoadTypeBase.iterator*)0;
            }
        }
        /// <summary>
        /// Frees the area-load iterator on both the dispose and finalize paths before base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    deleteIterator();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                try
                {
                    deleteIterator();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
        }

        #endregion
	}


	partial class AreaLoadTypeSetIteratorReverse : AreaLoadTypeSetIterator
	{
        /// <summary>
        /// Reverse area-load iterator block, null until MoveNext creates it.
        /// </summary>
        unsafe private SizedBlock16_39* m_pIterator;

        unsafe internal AreaLoadTypeSetIteratorReverse(AreaLoadTypeSet pContainer) : base(pContainer)
        {
            m_pIterator = (SizedBlock16_39*)0;
        }
        #region Class Implementation

        /// <summary>
        /// Same allocate, position and store sequence as the forward iterator, positioned with
        /// rbegin.
        /// </summary>
        unsafe override private protected void newIterator()
        {
            SizedBlock16_39* pRet = null;
            bool stored = false;
            if (hasIterator())
            {
                deleteIterator();
            }
            pRet = (SizedBlock16_39*)Module1.@new(16ul);
            try
            {
                if (pRet != null)
                {
                    // rbegin fills the block before ownership moves to m_pIterator.
                    AdLib.AreaLoadTypeSet.rbegin((NativeAreaLoadTypeBase*)container(), pRet);
                    m_pIterator = pRet;
                }
                else
                {
                    pRet = (SizedBlock16_39*)0;
                    m_pIterator = pRet;
                }
                stored = true;
            }
            finally
            {
                if (!stored)
                    Module1.delete((void*)pRet);
            }
        }

        /// <summary>
        /// Frees and clears the reverse block when one is held.
        /// </summary>
        unsafe override private protected void deleteIterator()
        {
            if (hasIterator())
            {
                Module1.delete((void*)m_pIterator);
                m_pIterator = (SizedBlock16_39*)0;
            }
        }
        /// <summary>
        /// Frees the reverse block on either path, with the base cleanup run in finally.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    deleteIterator();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                try
                {
                    deleteIterator();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
        }

        #endregion
	}
}
