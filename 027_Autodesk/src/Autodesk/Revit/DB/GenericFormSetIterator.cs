using Autodesk.Revit.Attributes;
using System;
using Autodesk.Revit.ExecutionControl;
using Autodesk.Revit.Exceptions;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Collections;
using Autodesk.Revit;
using System.Linq;
using System.Runtime.InteropServices;
using Native;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
	/// <summary>
	///     Abstract base class for iterators on the GenericFormSet collection.
	/// </summary>
	public abstract partial class GenericFormSetIterator : APIObject, IEnumerator
	{
        /// <summary>
        ///     WrapperUnit for the collection container object.
        /// </summary>
        private GenericFormSet m_pContainer = null;
        /// <summary>
        ///     Returns the native container of the collection.
        /// </summary>
		private protected unsafe NativeBlock04* container() { return (global::NativeBlock04*)(m_pContainer.container()); }
        /// <summary>
        ///     For use in member functions that create and maintain the member iterators.
        /// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		private protected abstract bool hasIterator();
		/// <summary>
		/// Contract shown by the derived classes: newIterator replaces any existing iterator, and
		/// deleteIterator does nothing when there is none.
		/// </summary>
		private protected abstract void newIterator();
		private protected abstract void deleteIterator();
		[return: MarshalAs(UnmanagedType.U1)]
		private protected abstract bool incrementIterator();
		private protected abstract GenericForm fromIterator();

		/// <summary>
		///     Returns the element object currently referred to by the iterator.
		/// </summary>
		public virtual object Current
		{
			// Before the first MoveNext, or after Reset, no iterator exists, so this throws
			// InvalidOperationException instead of reading one.
			get
			{
                // Have I set the iterator to a valid element yet?
				if (hasIterator())
				{
                    return fromIterator();
				}

                // Is it a valid state to ask for current element, even though we have not advanced to the first one?
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIGenericFormSet.cpp", 25, "Autodesk::Revit::DB::GenericFormSetIterator::Current::get"), string.Empty);
			}
		}

		/// <summary>
		///     Advances the iterator to the next element in the collection.
		/// </summary>
		/// <returns>
		///     False if the new state of the iterator is a one-beyond-the-end iterator state.
		/// </returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool MoveNext()
		{
            // Is this the first call to MoveNext() and has the collection actually been initialized?  
            if (!hasIterator() && !Module1.dqfx((NativeFormSetList*)m_pContainer.container())) 
			{
                // Set our pointer to the beginning of the collection
                newIterator();
                // Reporting hasIterator rather than true makes a failed native allocation end the
                // enumeration with false.
                return hasIterator();
			}
			// Every call after the first advances the existing iterator; incrementIterator alone
			// decides when the end is reached.
			return incrementIterator();
		}

		/// <summary>
		///     The basis for implementation of IEnumerator's Reset() method: Deletes any active iterator.
		/// </summary>
		/// <remarks>
		///     After a call to this method, a call to MoveNext will attempt to reset the iterator to the beginning;
		///     and a call to Current will raise an exception.
		/// </remarks>
		public virtual void Reset()
		{
            // Is the iterator already zero?
            if (hasIterator())
			{
                // Freeing the iterator makes the next MoveNext build a new one at the start, and
                // makes Current throw until then.
                deleteIterator();
			}
		}
        
        /// <summary>
        ///     Do not use this. Called only from the SDK interop layer.
        /// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					// The finally block is not cut short by a thread abort, so base.Dispose(true)
					// runs to completion once the call starts.
					base.Dispose(true);
				}
            }
            else
            {
                // The finalizer path forwards directly to the base.
                base.Dispose(false);
            }
		}
	}
}
