/*
 * Managed wrappers over native Revit objects, following two patterns. IntegerRange,
 * KeyBasedTreeEntryError and KeyBasedTreeEntriesLoadResults each own a raw native pointer: the
 * constructor rejects null, Dispose(true) frees the object at once, and Dispose(false) hands it to
 * the runtime application's garbage collector manager. ElevationMarker, KeynoteEntries,
 * KeynoteEntry and KeynoteTable declare no fields of their own. Their Dispose runs an empty
 * release hook and then, from a finally block, the base class Dispose, which handles the pointer
 * their constructors passed up.
 */
using System;
using Autodesk.Revit;
using Autodesk.Revit.Exceptions;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
	public class IntegerRange : IDisposable
	{
		/// <summary>
		/// Set by the constructor and reset to null once released; both accessors below return it
		/// unchanged, so after disposal they return null.
		/// </summary>
		private unsafe global::IntegerRange* m_pOwnedObject;

		internal unsafe IntegerRange(global::IntegerRange* @object)
		{
			this.m_pOwnedObject = @object;
			// The field is assigned before the check, so a null argument throws the Revit
			// ArgumentNullException for parameter "object" and no instance ever reaches the
			// caller.
			if (@object == (global::IntegerRange*)0)
			{
				throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIIntegerRange.cpp", 27, "Autodesk::Revit::DB::IntegerRange::IntegerRange"), "object");
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			if (disposing)
			{
				this.ReleaseUnmanagedResources(true);
				return;
			}
			this.ReleaseUnmanagedResources(false);
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	
		protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			// A null field means the object was already released, so repeated Dispose calls do
			// nothing.
			if (this.m_pOwnedObject != (global::IntegerRange*)0)
			{
				if (disposing)
				{
					// The explicit path deletes the native object immediately.
					Deps.delete((void*)this.m_pOwnedObject);
				}
				else
				{
					// The non-disposing path does not delete here but queues the object with the
					// runtime application's garbage collector manager; with no runtime application
					// the field is just cleared below.
					if (RuntimeApplication.getRuntimeApplication() != (RevitApplication*)0)
					{
						Deps._GarbageCollectorMgr(Deps._garbageCollectorOf(RuntimeApplication.getRuntimeApplication()), this.m_pOwnedObject);
					}
				}
				// Cleared in both branches, so this wrapper never releases the same object twice.
				this.m_pOwnedObject = (global::IntegerRange*)0L;
			}
		}

		private protected unsafe global::IntegerRange* getNativeObject()
		{
			return this.m_pOwnedObject;
		}

		internal unsafe global::IntegerRange* getNativeObjectAsIntegerRange()
		{
			return this.m_pOwnedObject;
		}
	}
	
	/// <summary>
	/// Wraps a native InteriorElev as an Element; the pointer and the optional ownership flag go to
	/// the Element base, which does the actual releasing.
	/// </summary>
	public class ElevationMarker : Element
	{
		internal unsafe ElevationMarker(InteriorElev* @object, [MarshalAs(UnmanagedType.U1)]bool owned)
			: base((global::Element*)@object, owned)
		{
		}

		internal unsafe ElevationMarker(InteriorElev* @object)
			: base((global::Element*)@object)
		{
		}
		
		/// <summary>
		/// Hides the base hook with an empty one, because this class holds no fields to release.
		/// </summary>
		protected new virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.ReleaseUnmanagedResources(true);
				}
				finally
				{
					// base.Dispose sits in finally, so the Element base still releases its native
					// object even if the hook above throws.
					base.Dispose(true);
				}
				return;
			}
			try
			{
				this.ReleaseUnmanagedResources(false);
			}
			finally
			{
				base.Dispose(false);
			}
		}
	}
	
	public class KeyBasedTreeEntryError : IDisposable
	{
		/// <summary>
		/// Same ownership rules as IntegerRange.m_pOwnedObject: null after release, returned as-is
		/// by the accessors.
		/// </summary>
		private unsafe global::KeyBasedTreeEntryError* m_pOwnedObject;

		internal unsafe KeyBasedTreeEntryError(global::KeyBasedTreeEntryError* @object)
		{
			this.m_pOwnedObject = @object;
			if (@object == (global::KeyBasedTreeEntryError*)0)
			{
				throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIKeyBasedTreeEntryError.cpp", 32, "Autodesk::Revit::DB::KeyBasedTreeEntryError::KeyBasedTreeEntryError"), "object");
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			if (disposing)
			{
				this.ReleaseUnmanagedResources(true);
				return;
			}
			this.ReleaseUnmanagedResources(false);
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	
		protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			if (this.m_pOwnedObject != (global::KeyBasedTreeEntryError*)0)
			{
				if (disposing)
				{
					// The Revisionsapi cleanup runs before the delete, while the object is still
					// allocated; in the reverse order the cleanup would receive freed memory.
					global::KeyBasedTreeEntryError* ptr = this.m_pOwnedObject;
					Revisionsapi.KeyBasedTreeEntryErrorCleanup(ptr);
					Deps.delete((void*)ptr);
				}
				else
				{
					// No cleanup call is made on this path; the object goes to the garbage
					// collector manager as it is.
					if (RuntimeApplication.getRuntimeApplication() != (RevitApplication*)0)
					{
						Deps._GarbageCollectorMgr(Deps._garbageCollectorOf(RuntimeApplication.getRuntimeApplication()), this.m_pOwnedObject);
					}
				}
				this.m_pOwnedObject = (global::KeyBasedTreeEntryError*)0L;
			}
		}

		private protected unsafe global::KeyBasedTreeEntryError* getNativeObject()
		{
			return this.m_pOwnedObject;
		}

		internal unsafe global::KeyBasedTreeEntryError* getNativeObjectAsKeyBasedTreeEntryError()
		{
			return this.m_pOwnedObject;
		}
	}

	public class KeyBasedTreeEntriesLoadResults : IDisposable
	{
		/// <summary>
		/// Released with KeyBasedTreeEntriesLoadResultsCleanup followed by delete, in the same
		/// order as KeyBasedTreeEntryError.
		/// </summary>
		private unsafe global::KeyBasedTreeEntriesLoadResults* m_pOwnedObject;

		internal unsafe KeyBasedTreeEntriesLoadResults(global::KeyBasedTreeEntriesLoadResults* @object)
		{
			this.m_pOwnedObject = @object;
			if (@object == (global::KeyBasedTreeEntriesLoadResults*)0)
			{
				throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIKeyBasedTreeEntriesLoadResults.cpp", 35, "Autodesk::Revit::DB::KeyBasedTreeEntriesLoadResults::KeyBasedTreeEntriesLoadResults"), "object");
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			if (disposing)
			{
				this.ReleaseUnmanagedResources(true);
				return;
			}
			this.ReleaseUnmanagedResources(false);
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	
		protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			if (this.m_pOwnedObject != (global::KeyBasedTreeEntriesLoadResults*)0)
			{
				if (disposing)
				{
					global::KeyBasedTreeEntriesLoadResults* ptr = this.m_pOwnedObject;
					Revisionsapi.KeyBasedTreeEntriesLoadResultsCleanup(ptr);
					Deps.delete((void*)ptr);
				}
				else
				{
					if (RuntimeApplication.getRuntimeApplication() != (RevitApplication*)0)
					{
						Deps._GarbageCollectorMgr(Deps._garbageCollectorOf(RuntimeApplication.getRuntimeApplication()), this.m_pOwnedObject);
					}
				}
				this.m_pOwnedObject = (global::KeyBasedTreeEntriesLoadResults*)0L;
			}
		}

		private protected unsafe global::KeyBasedTreeEntriesLoadResults* getNativeObject()
		{
			return this.m_pOwnedObject;
		}

		internal unsafe global::KeyBasedTreeEntriesLoadResults* getNativeObjectAsKeyBasedTreeEntriesLoadResults()
		{
			return this.m_pOwnedObject;
		}
	}
	
	/// <summary>
	/// Casts the native KeynoteEntries pointer to its KeyBasedTreeEntries base, which owns and
	/// releases it.
	/// </summary>
	public class KeynoteEntries : KeyBasedTreeEntries
	{
		internal unsafe KeynoteEntries(global::KeynoteEntries* @object, [MarshalAs(UnmanagedType.U1)]bool owned)
			: base((global::KeyBasedTreeEntries *)@object, owned)
		{
		}

		internal unsafe KeynoteEntries(global::KeynoteEntries* @object)
			: base((global::KeyBasedTreeEntries *)@object)
		{
		}

		protected new virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.ReleaseUnmanagedResources(true);
				}
				finally
				{
					base.Dispose(true);
				}
				return;
			}
			try
			{
				this.ReleaseUnmanagedResources(false);
			}
			finally
			{
				base.Dispose(false);
			}
		}
	}

	public class KeynoteEntry : KeyBasedTreeEntry
	{
		internal unsafe KeynoteEntry(global::KeynoteEntry* @object, [MarshalAs(UnmanagedType.U1)]bool owned)
			: base((global::KeyBasedTreeEntry *)@object, owned)
		{
		}

		internal unsafe KeynoteEntry(global::KeynoteEntry* @object)
			: base((global::KeyBasedTreeEntry *)@object)
		{
		}

		/// <summary>
		/// Creates the native entry through Revisionsapi and passes owned = true, so disposing this
		/// wrapper releases it through the base class.
		/// </summary>
		public unsafe KeynoteEntry(string key, string text)
			: base((global::KeyBasedTreeEntry *)Revisionsapi.NewKeynoteEntry(key, text), true)
		{
		}

		/// <summary>
		/// Same as the two-argument form, but parentKey is also passed to the native constructor.
		/// </summary>
		public unsafe KeynoteEntry(string key, string parentKey, string text)
			: base((global::KeyBasedTreeEntry *)Revisionsapi.NewKeynoteEntry(key, parentKey, text), true)
		{
		}

		protected new virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.ReleaseUnmanagedResources(true);
				}
				finally
				{
					base.Dispose(true);
				}
				return;
			}
			try
			{
				this.ReleaseUnmanagedResources(false);
			}
			finally
			{
				base.Dispose(false);
			}
		}
	}
	
	public partial class KeynoteTable : KeyBasedTreeEntryTable
	{
		/// <summary>
		/// Only the disposal chain is defined in this part: the empty hook runs first, then
		/// KeyBasedTreeEntryTable disposes with the same flag.
		/// </summary>
		protected new virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.ReleaseUnmanagedResources(true);
				}
				finally
				{
					base.Dispose(true);
				}
				return;
			}
			try
			{
				this.ReleaseUnmanagedResources(false);
			}
			finally
			{
				base.Dispose(false);
			}
		}
	}
}
