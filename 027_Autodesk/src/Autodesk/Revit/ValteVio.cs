/*
 * Connects managed option wrappers to native objects. A wrapper either owns a native pointer
 * outright or reaches one through a weak-handle class that holds a link block. The handle classes
 * build links in assign, resolve them in getValidPtr and free them in deleteWeakPointer. Wrappers
 * that hold a handle check their owned pointer first and fall back to the handle. Release runs
 * through Dispose(bool): the disposing path deletes the owned object, while the finalizer path
 * passes it to a Module1 call only when evni() returns non-null. Pointer fields are nulled after
 * release, so repeat releases do nothing.
 */
namespace Autodesk.Revit
{
	/// <summary>
	/// Holds a single link block that refers to a native ImageExportOptions without deleting it.
	/// The DB wrapper reads through this handle when it has no owned pointer.
	/// </summary>
	class ImageExportOptionsWeakHandle : System.IDisposable
	{
		/// <summary>
		/// Null until assign stores a block, and null again after deleteWeakPointer. getValidPtr
		/// resolves the native object from this field.
		/// </summary>
		private unsafe NativeBlock0232* m_weakPtr;

		/// <summary>
		/// Both this and FinalizeHandle go through deleteWeakPointer, so the link is released in
		/// one place only.
		/// </summary>
		unsafe void DisposeHandle()
		{
			deleteWeakPointer();
		}

		unsafe void FinalizeHandle()
		{
			deleteWeakPointer();
		}

		/// <summary>
		/// Passes the current link to Module1.ehmo with argument 1, then clears the field in
		/// finally. The field therefore ends null even if ehmo throws. When the field is already
		/// null, only the clearing step runs.
		/// </summary>
		unsafe void deleteWeakPointer()
		{
			try
			{
				NativeBlock0232 *link = m_weakPtr;
				if (link != null)
				{
					global::Module1.ehmo(link, 1);
				}
			}
			finally
			{
				m_weakPtr = (NativeBlock0232 *)(0L);
			}
		}
		/// <summary>
		/// Both branches call deleteWeakPointer, so an explicit Dispose and a finalizer-side call
		/// release the link the same way. A second call finds the field null and makes no Module1
		/// call.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
		{
			if (disposing)
			{
				deleteWeakPointer();
			}
			else
			{
				deleteWeakPointer();
			}
		}

		/// <summary>
		/// Releases the link now, then calls SuppressFinalize so the runtime does not finalize this
		/// instance later.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		internal unsafe ImageExportOptionsWeakHandle()
		{
			m_weakPtr = (NativeBlock0232 *)(null);
		}

		/// <summary>
		/// Replaces any existing link with a fresh one for pObject. The old link is freed first.
		/// Then a block from Module1.@new(8) is passed to evbv, together with evbu's result for
		/// pObject, or null when pObject is null. If evbu or evbv throws, completed stays false,
		/// the finally deletes the block, and m_weakPtr stays null from the earlier
		/// deleteWeakPointer. If the allocation itself returns null, the field ends null with no
		/// error.
		/// </summary>
		internal unsafe void assign(global::ImageExportOptions *pObject)
		{
			deleteWeakPointer();
			NativeBlock0232 *link = (NativeBlock0232 *)(global::Module1.@new(8));
			bool completed = false;
			NativeBlock0232 *result;
			try
			{
				if (link != null)
				{
					global::ReferenceableClass *referenced;
					if (pObject != null)
					{
						referenced = (global::ReferenceableClass *)(global::Module1.evbu((global::ReferenceableClass *)(pObject)));
					}
					else
					{
						referenced = (global::ReferenceableClass *)(null);
					}
					global::Module1.evbv((global::ProxyLink *)(link), referenced);
					result = link;
				}
				else
				{
					result = (NativeBlock0232 *)(null);
				}
				// Set only after every step above has returned, so the finally below can tell
				// success from an exception.
				completed = true;
			}
			finally
			{
				// Only a failed run frees the block here. On success the block becomes the
				// handle's link instead.
				if (!completed)
				{
					global::Module1.delete((void*)(link));
				}
			}
			// Assigned only after the try completes, so the field never holds a block whose setup
			// threw.
			m_weakPtr = result;
		}

		/// <summary>
		/// Checks the link with validateManagedInstance, then resolves the native pointer through
		/// evbq. The resolved pointer is checked with validateNativeInstance before it is returned,
		/// so callers only receive a pointer that has passed both checks in that order.
		/// </summary>
		internal unsafe global::ImageExportOptions *getValidPtr()
		{
			global::Module1.validateManagedInstance((void*)(m_weakPtr));
			global::ImageExportOptions *native = (global::ImageExportOptions *)(global::Module1.evbq((global::ProxyLink *)(m_weakPtr)));
			global::Module1.validateNativeInstance((void*)(native));
			return native;
		}
	}
	namespace DB
	{
		/// <summary>
		/// Managed wrapper that reaches its native object in one of two ways. m_pOwnedObject is a
		/// pointer this wrapper releases itself. m_wpRefObject is a handle it only reads through.
		/// </summary>
		public class ImageExportOptions : System.IDisposable
		{
			/// <summary>
			/// Readonly, so the same handle lives as long as the wrapper. It is disposed only on
			/// the disposing path of Dispose(bool).
			/// </summary>
			readonly Autodesk.Revit.ImageExportOptionsWeakHandle m_wpRefObject;

			/// <summary>
			/// When non-null, this object is released in ReleaseUnmanagedResources and then set
			/// back to null.
			/// </summary>
			unsafe global::ImageExportOptions* m_pOwnedObject;

			/// <summary>
			/// Selects the delete branch of ReleaseUnmanagedResources.
			/// </summary>
			unsafe void ReleaseOnDispose()
			{
				ReleaseUnmanagedResources(true);
			}

			/// <summary>
			/// Selects the branch that does not delete here and instead passes the pointer to a
			/// Module1 call together with evrh of the application pointer.
			/// </summary>
			unsafe void ReleaseOnFinalize()
			{
				ReleaseUnmanagedResources(false);
			}

			/// <summary>
			/// With disposing true, the owned object goes to Module1.fdvn and is then deleted. With
			/// false, it is passed to enuj only when evni() is non-null; otherwise no call is made.
			/// Example: calling Dispose twice runs fdvn and delete once, because the second call
			/// finds the field null.
			/// </summary>
			protected virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
			{
				global::ImageExportOptions *owned = m_pOwnedObject;
				if (owned != null)
				{
					if (disposing)
					{
						global::ImageExportOptions *target = owned;
						global::Module1.fdvn(target);
						global::Module1.delete((void*)(target));
					}
					else
					{
						if (global::Module1.evni() != null)
						{
							// evni() is called a second time for its value, and m_pOwnedObject is
							// reread, though neither has changed since the test above.
							global::RevitApplication *application = global::Module1.evni();
							owned = m_pOwnedObject;
							global::Module1.enuj(global::Module1.evrh(application), owned);
						}
					}
					// Clearing the field here is what turns every later call into a no-op,
					// whichever branch ran.
					m_pOwnedObject = (global::ImageExportOptions *)(null);
				}
			}

			/// <summary>
			/// Returns the owned pointer when it is set, and otherwise asks the handle's
			/// getValidPtr. The owned pointer takes precedence, so the handle is never consulted
			/// while both are present.
			/// </summary>
			private protected unsafe global::ImageExportOptions *getNativeObject()
			{
				global::ImageExportOptions *owned = m_pOwnedObject;
				global::ImageExportOptions *result;
				if (owned != null)
				{
					result = owned;
				}
				else
				{
					result = (global::ImageExportOptions *)(m_wpRefObject.getValidPtr());
				}
				return result;
			}

			internal unsafe global::ImageExportOptions *getNativeObjectAsImageExportOptions()
			{
				return getNativeObject();
			}

			/// <summary>
			/// On the disposing path, the owned object is released first and the handle is disposed
			/// in finally, so the link is freed even if that release throws. The finalizer path
			/// releases only the owned pointer and leaves m_wpRefObject alone.
			/// </summary>
			[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
			protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
			{
				if (disposing)
				{
					try
					{
						ReleaseOnDispose();
					}
					finally
					{
						m_wpRefObject.Dispose();
					}
				}
				else
				{
					ReleaseOnFinalize();
				}
			}

			/// <summary>
			/// Runs the disposing path, then suppresses finalization so the finalizer branch is not
			/// reached for this instance afterward.
			/// </summary>
			public void Dispose()
			{
				Dispose(true);
				System.GC.SuppressFinalize(this);
			}
		}
	}
	namespace DB
	{
		namespace Analysis
		{
			/// <summary>
			/// Owns its native object directly and has no weak handle. The constructor demands a
			/// non-null pointer, and both accessors return the field as is.
			/// </summary>
			public class MassGBXMLExportOptions : System.IDisposable
			{
				unsafe global::MassGBXMLExportOptions* m_pOwnedObject;

				/// <summary>
				/// The pointer is stored before the null test. A null argument throws
				/// ArgumentNullException naming the parameter "object", so the constructor does not
				/// complete with a null pointer.
				/// </summary>
				internal unsafe MassGBXMLExportOptions(global::MassGBXMLExportOptions *@object)
				{
					m_pOwnedObject = @object;
					if (@object == null)
					{
						throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIMassGBXMLExportOptions.cpp", 29, "Autodesk::Revit::DB::Analysis::MassGBXMLExportOptions::MassGBXMLExportOptions"), "object");
					}
				}

				unsafe void ReleaseOnDispose()
				{
					ReleaseUnmanagedResources(true);
				}

				unsafe void ReleaseOnFinalize()
				{
					ReleaseUnmanagedResources(false);
				}

				/// <summary>
				/// Disposing runs femc and then delete. Finalizing passes the pointer with
				/// evrh(application) to epdk, only when evni() is non-null. Either way the field
				/// ends null.
				/// </summary>
				protected virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
				{
					global::MassGBXMLExportOptions *owned = m_pOwnedObject;
					if (owned != null)
					{
						if (disposing)
						{
							global::MassGBXMLExportOptions *target = owned;
							global::Module1.femc(target);
							global::Module1.delete((void*)(target));
						}
						else
						{
							if (global::Module1.evni() != null)
							{
								global::RevitApplication *application = global::Module1.evni();
								owned = m_pOwnedObject;
								global::Module1.epdk(global::Module1.evrh(application), owned);
							}
						}
						m_pOwnedObject = (global::MassGBXMLExportOptions *)(null);
					}
				}

				/// <summary>
				/// There is no fallback, so this returns null once the object has been released.
				/// </summary>
				private protected unsafe global::MassGBXMLExportOptions *getNativeObject()
				{
					return m_pOwnedObject;
				}

				internal unsafe global::MassGBXMLExportOptions *getNativeObjectAsMassGBXMLExportOptions()
				{
					return m_pOwnedObject;
				}

				/// <summary>
				/// There is no handle to dispose, so each branch is a single release call.
				/// </summary>
				[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
				protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
				{
					if (disposing)
					{
						ReleaseOnDispose();
					}
					else
					{
						ReleaseOnFinalize();
					}
				}

				public void Dispose()
				{
					Dispose(true);
					System.GC.SuppressFinalize(this);
				}
			}
		}
	}
	namespace DB
	{
		/// <summary>
		/// Wraps a native object that is handed in through the constructor and released by this
		/// instance; there is no handle to fall back on.
		/// </summary>
		public class NavisworksExportOptions : System.IDisposable
		{
			unsafe global::NavisworksExportOptions* m_pOwnedObject;

			/// <summary>
			/// A null pointer raises ArgumentNullException for the parameter "object" after being
			/// written to the field.
			/// </summary>
			internal unsafe NavisworksExportOptions(global::NavisworksExportOptions *@object)
			{
				m_pOwnedObject = @object;
				if (@object == null)
				{
					throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APINavisworksExportOptions.cpp", 33, "Autodesk::Revit::DB::NavisworksExportOptions::NavisworksExportOptions"), "object");
				}
			}

			unsafe void ReleaseOnDispose()
			{
				ReleaseUnmanagedResources(true);
			}

			unsafe void ReleaseOnFinalize()
			{
				ReleaseUnmanagedResources(false);
			}

			/// <summary>
			/// Disposing runs fdvr and then delete. Finalizing runs epgx with evrh(application)
			/// only when evni() returns non-null. The nulled field makes a repeat Dispose stop at
			/// the null check.
			/// </summary>
			protected virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
			{
				global::NavisworksExportOptions *owned = m_pOwnedObject;
				if (owned != null)
				{
					if (disposing)
					{
						global::NavisworksExportOptions *target = owned;
						global::Module1.fdvr(target);
						global::Module1.delete((void*)(target));
					}
					else
					{
						if (global::Module1.evni() != null)
						{
							global::RevitApplication *application = global::Module1.evni();
							owned = m_pOwnedObject;
							global::Module1.epgx(global::Module1.evrh(application), owned);
						}
					}
					m_pOwnedObject = (global::NavisworksExportOptions *)(null);
				}
			}

			/// <summary>
			/// Yields null after release, since nothing else can supply the object.
			/// </summary>
			private protected unsafe global::NavisworksExportOptions *getNativeObject()
			{
				return m_pOwnedObject;
			}

			internal unsafe global::NavisworksExportOptions *getNativeObjectAsNavisworksExportOptions()
			{
				return m_pOwnedObject;
			}

			[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
			protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
			{
				if (disposing)
				{
					ReleaseOnDispose();
				}
				else
				{
					ReleaseOnFinalize();
				}
			}

			public void Dispose()
			{
				Dispose(true);
				System.GC.SuppressFinalize(this);
			}
		}
	}
	partial class WorksetTableWeakHandle : System.IDisposable
	{
		/// <summary>
		/// Link released through ehmp in deleteWeakPointer, and null after that.
		/// </summary>
		private unsafe NativeBlock0422* m_weakPtr;

		unsafe void DisposeHandle()
		{
			deleteWeakPointer();
		}

		unsafe void FinalizeHandle()
		{
			deleteWeakPointer();
		}

		/// <summary>
		/// Calls ehmp with 1 and then clears the field in finally, so a throwing ehmp still leaves
		/// the field null.
		/// </summary>
		unsafe void deleteWeakPointer()
		{
			try
			{
				NativeBlock0422 *link = m_weakPtr;
				if (link != null)
				{
					global::Module1.ehmp(link, 1);
				}
			}
			finally
			{
				m_weakPtr = (NativeBlock0422 *)(0L);
			}
		}
		/// <summary>
		/// The two branches are identical, so the caller's disposing flag makes no difference to
		/// this handle.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
		{
			if (disposing)
			{
				deleteWeakPointer();
			}
			else
			{
				deleteWeakPointer();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
	}
	namespace DB
	{
		public partial class WorksetTable : System.IDisposable
		{
			/// <summary>
			/// Consulted by getNativeObject only when m_pOwnedObject is null.
			/// </summary>
			readonly Autodesk.Revit.WorksetTableWeakHandle m_wpRefObject;

			/// <summary>
			/// Typed as PartitionTableInterface, which is also the type every accessor of this
			/// wrapper returns.
			/// </summary>
			unsafe global::PartitionTableInterface* m_pOwnedObject;

			unsafe void ReleaseOnDispose()
			{
				ReleaseUnmanagedResources(true);
			}

			unsafe void ReleaseOnFinalize()
			{
				ReleaseUnmanagedResources(false);
			}

			/// <summary>
			/// Owned pointer first, handle second. The handle's getValidPtr runs only when no owned
			/// pointer is set.
			/// </summary>
			private protected unsafe global::PartitionTableInterface *getNativeObject()
			{
				global::PartitionTableInterface *owned = m_pOwnedObject;
				global::PartitionTableInterface *result;
				if (owned != null)
				{
					result = owned;
				}
				else
				{
					result = (global::PartitionTableInterface *)(m_wpRefObject.getValidPtr());
				}
				return result;
			}

			internal unsafe global::PartitionTableInterface *getNativeObjectAsPartitionTableInterface()
			{
				return getNativeObject();
			}

			/// <summary>
			/// ReleaseOnDispose runs before the handle is disposed, and the finally guarantees the
			/// handle is disposed even if that release throws.
			/// </summary>
			[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
			protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
			{
				if (disposing)
				{
					try
					{
						ReleaseOnDispose();
					}
					finally
					{
						m_wpRefObject.Dispose();
					}
				}
				else
				{
					ReleaseOnFinalize();
				}
			}

			public void Dispose()
			{
				Dispose(true);
				System.GC.SuppressFinalize(this);
			}
		}
	}
	/// <summary>
	/// Handle for a native ReloadLatestOptions. The link is built in assign, resolved in
	/// getValidPtr and freed through ehmq.
	/// </summary>
	class ReloadLatestOptionsWeakHandle : System.IDisposable
	{
		private unsafe NativeBlock0683* m_weakPtr;

		unsafe void DisposeHandle()
		{
			deleteWeakPointer();
		}

		unsafe void FinalizeHandle()
		{
			deleteWeakPointer();
		}

		/// <summary>
		/// Calls ehmq with 1 for a non-null link, then clears the field in finally.
		/// </summary>
		unsafe void deleteWeakPointer()
		{
			try
			{
				NativeBlock0683 *link = m_weakPtr;
				if (link != null)
				{
					global::Module1.ehmq(link, 1);
				}
			}
			finally
			{
				m_weakPtr = (NativeBlock0683 *)(0L);
			}
		}
		/// <summary>
		/// Both branches free the link identically. A second call finds null and makes no ehmq
		/// call.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
		{
			if (disposing)
			{
				deleteWeakPointer();
			}
			else
			{
				deleteWeakPointer();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		internal unsafe ReloadLatestOptionsWeakHandle()
		{
			m_weakPtr = (NativeBlock0683 *)(null);
		}

		/// <summary>
		/// Example with a null pObject: the old link is released, a new block is obtained, and evbv
		/// receives that block with a null reference. m_weakPtr then ends pointing at the block,
		/// not at null.
		/// </summary>
		internal unsafe void assign(global::ReloadLatestOptions *pObject)
		{
			deleteWeakPointer();
			NativeBlock0683 *link = (NativeBlock0683 *)(global::Module1.@new(8));
			bool completed = false;
			NativeBlock0683 *result;
			try
			{
				if (link != null)
				{
					global::ReferenceableClass *referenced;
					if (pObject != null)
					{
						referenced = (global::ReferenceableClass *)(global::Module1.evbu((global::ReferenceableClass *)(pObject)));
					}
					else
					{
						referenced = (global::ReferenceableClass *)(null);
					}
					global::Module1.evbv((global::ProxyLink *)(link), referenced);
					result = link;
				}
				else
				{
					result = (NativeBlock0683 *)(null);
				}
				completed = true;
			}
			finally
			{
				// Runs only when an exception left completed false, so a successful block is never
				// deleted here.
				if (!completed)
				{
					global::Module1.delete((void*)(link));
				}
			}
			m_weakPtr = result;
		}

		/// <summary>
		/// Same two checks around evbq: the link is checked before it is resolved, and the result
		/// is checked before it is returned.
		/// </summary>
		internal unsafe global::ReloadLatestOptions *getValidPtr()
		{
			global::Module1.validateManagedInstance((void*)(m_weakPtr));
			global::ReloadLatestOptions *native = (global::ReloadLatestOptions *)(global::Module1.evbq((global::ProxyLink *)(m_weakPtr)));
			global::Module1.validateNativeInstance((void*)(native));
			return native;
		}
	}
	namespace DB
	{
		/// <summary>
		/// Wrapper that prefers its owned ReloadLatestOptions and falls back to m_wpRefObject.
		/// </summary>
		public class ReloadLatestOptions : System.IDisposable
		{
			readonly Autodesk.Revit.ReloadLatestOptionsWeakHandle m_wpRefObject;

			unsafe global::ReloadLatestOptions* m_pOwnedObject;

			unsafe void ReleaseOnDispose()
			{
				ReleaseUnmanagedResources(true);
			}

			unsafe void ReleaseOnFinalize()
			{
				ReleaseUnmanagedResources(false);
			}

			/// <summary>
			/// Disposing runs ffwx and then delete. Finalizing runs erpq with evrh(application)
			/// only if evni() is non-null. The field is nulled afterward in both cases.
			/// </summary>
			protected virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
			{
				global::ReloadLatestOptions *owned = m_pOwnedObject;
				if (owned != null)
				{
					if (disposing)
					{
						global::ReloadLatestOptions *target = owned;
						global::Module1.ffwx(target);
						global::Module1.delete((void*)(target));
					}
					else
					{
						if (global::Module1.evni() != null)
						{
							global::RevitApplication *application = global::Module1.evni();
							owned = m_pOwnedObject;
							global::Module1.erpq(global::Module1.evrh(application), owned);
						}
					}
					m_pOwnedObject = (global::ReloadLatestOptions *)(null);
				}
			}

			/// <summary>
			/// Returns m_pOwnedObject when it is non-null. Otherwise the result comes from
			/// m_wpRefObject.getValidPtr().
			/// </summary>
			private protected unsafe global::ReloadLatestOptions *getNativeObject()
			{
				global::ReloadLatestOptions *owned = m_pOwnedObject;
				global::ReloadLatestOptions *result;
				if (owned != null)
				{
					result = owned;
				}
				else
				{
					result = (global::ReloadLatestOptions *)(m_wpRefObject.getValidPtr());
				}
				return result;
			}

			internal unsafe global::ReloadLatestOptions *getNativeObjectAsReloadLatestOptions()
			{
				return getNativeObject();
			}

			/// <summary>
			/// The finally keeps the handle disposal from being skipped when ReleaseOnDispose
			/// throws. The finalizer branch touches only the owned pointer.
			/// </summary>
			[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
			protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
			{
				if (disposing)
				{
					try
					{
						ReleaseOnDispose();
					}
					finally
					{
						m_wpRefObject.Dispose();
					}
				}
				else
				{
					ReleaseOnFinalize();
				}
			}

			public void Dispose()
			{
				Dispose(true);
				System.GC.SuppressFinalize(this);
			}
		}
		public partial class SaveAsOptions : System.IDisposable
		{
			/// <summary>
			/// Set by the constructor to a non-null value and cleared only by
			/// ReleaseUnmanagedResources.
			/// </summary>
			unsafe global::SaveAsOptions* m_pOwnedObject;

			/// <summary>
			/// Rejects a null pointer with ArgumentNullException for "object". The field has
			/// already been written when the exception is thrown.
			/// </summary>
			internal unsafe SaveAsOptions(global::SaveAsOptions *@object)
			{
				m_pOwnedObject = @object;
				if (@object == null)
				{
					throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APISaveAsOptions.cpp", 32, "Autodesk::Revit::DB::SaveAsOptions::SaveAsOptions"), "object");
				}
			}

			unsafe void ReleaseOnDispose()
			{
				ReleaseUnmanagedResources(true);
			}

			unsafe void ReleaseOnFinalize()
			{
				ReleaseUnmanagedResources(false);
			}

			/// <summary>
			/// Disposing runs fihu and then delete. Finalizing runs eswu with evrh(application)
			/// when evni() is non-null. The null check at the top makes later calls no-ops.
			/// </summary>
			protected virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
			{
				global::SaveAsOptions *owned = m_pOwnedObject;
				if (owned != null)
				{
					if (disposing)
					{
						global::SaveAsOptions *target = owned;
						global::Module1.fihu(target);
						global::Module1.delete((void*)(target));
					}
					else
					{
						if (global::Module1.evni() != null)
						{
							global::RevitApplication *application = global::Module1.evni();
							owned = m_pOwnedObject;
							global::Module1.eswu(global::Module1.evrh(application), owned);
						}
					}
					m_pOwnedObject = (global::SaveAsOptions *)(null);
				}
			}

			/// <summary>
			/// Returns null after release, because there is no handle to fall back to.
			/// </summary>
			private protected unsafe global::SaveAsOptions *getNativeObject()
			{
				return m_pOwnedObject;
			}

			internal unsafe global::SaveAsOptions *getNativeObjectAsSaveAsOptions()
			{
				return m_pOwnedObject;
			}

			[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
			protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
			{
				if (disposing)
				{
					ReleaseOnDispose();
				}
				else
				{
					ReleaseOnFinalize();
				}
			}

			public void Dispose()
			{
				Dispose(true);
				System.GC.SuppressFinalize(this);
			}
		}
		/// <summary>
		/// Owns a native SaveOptions. Unlike the other owned wrappers here, its disposing release
		/// deletes the object without calling a Module1 routine first.
		/// </summary>
		public class SaveOptions : System.IDisposable
		{
			unsafe global::SaveOptions* m_pOwnedObject;

			unsafe void ReleaseOnDispose()
			{
				ReleaseUnmanagedResources(true);
			}

			unsafe void ReleaseOnFinalize()
			{
				ReleaseUnmanagedResources(false);
			}

			/// <summary>
			/// The disposing branch is a bare delete. The finalizer branch passes the pointer to
			/// eswy when evni() returns non-null. The field is nulled in both.
			/// </summary>
			protected virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
			{
				global::SaveOptions *owned = m_pOwnedObject;
				if (owned != null)
				{
					if (disposing)
					{
						global::SaveOptions *target = owned;
						global::Module1.delete((void*)(target));
					}
					else
					{
						if (global::Module1.evni() != null)
						{
							global::RevitApplication *application = global::Module1.evni();
							owned = m_pOwnedObject;
							global::Module1.eswy(global::Module1.evrh(application), owned);
						}
					}
					m_pOwnedObject = (global::SaveOptions *)(null);
				}
			}

			/// <summary>
			/// Plain field read, so the result is null after Dispose.
			/// </summary>
			private protected unsafe global::SaveOptions *getNativeObject()
			{
				return m_pOwnedObject;
			}

			internal unsafe global::SaveOptions *getNativeObjectAsSaveOptions()
			{
				return m_pOwnedObject;
			}

			[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
			protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
			{
				if (disposing)
				{
					ReleaseOnDispose();
				}
				else
				{
					ReleaseOnFinalize();
				}
			}

			public void Dispose()
			{
				Dispose(true);
				System.GC.SuppressFinalize(this);
			}
		}
	}
	/// <summary>
	/// Handle for a native RelinquishOptions, released through ehmr.
	/// </summary>
	class RelinquishOptionsWeakHandle : System.IDisposable
	{
		private unsafe NativeBlock0672* m_weakPtr;

		unsafe void DisposeHandle()
		{
			deleteWeakPointer();
		}

		unsafe void FinalizeHandle()
		{
			deleteWeakPointer();
		}

		/// <summary>
		/// Calls ehmr with 1 for a non-null link, then clears the field in finally, so the field
		/// ends null even if ehmr throws.
		/// </summary>
		unsafe void deleteWeakPointer()
		{
			try
			{
				NativeBlock0672 *link = m_weakPtr;
				if (link != null)
				{
					global::Module1.ehmr(link, 1);
				}
			}
			finally
			{
				m_weakPtr = (NativeBlock0672 *)(0L);
			}
		}
		/// <summary>
		/// Both branches call deleteWeakPointer, so repeated or finalizer-side calls release at
		/// most once.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
		{
			if (disposing)
			{
				deleteWeakPointer();
			}
			else
			{
				deleteWeakPointer();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		internal unsafe RelinquishOptionsWeakHandle()
		{
			m_weakPtr = (NativeBlock0672 *)(null);
		}

		/// <summary>
		/// Example of a failure: if evbv throws, completed is still false, so the finally deletes
		/// the new block. m_weakPtr keeps the null set by the first deleteWeakPointer, and the
		/// exception propagates.
		/// </summary>
		internal unsafe void assign(global::RelinquishOptions *pObject)
		{
			deleteWeakPointer();
			NativeBlock0672 *link = (NativeBlock0672 *)(global::Module1.@new(8));
			bool completed = false;
			NativeBlock0672 *result;
			try
			{
				if (link != null)
				{
					global::ReferenceableClass *referenced;
					if (pObject != null)
					{
						referenced = (global::ReferenceableClass *)(global::Module1.evbu((global::ReferenceableClass *)(pObject)));
					}
					else
					{
						referenced = (global::ReferenceableClass *)(null);
					}
					global::Module1.evbv((global::ProxyLink *)(link), referenced);
					result = link;
				}
				else
				{
					result = (NativeBlock0672 *)(null);
				}
				completed = true;
			}
			finally
			{
				if (!completed)
				{
					global::Module1.delete((void*)(link));
				}
			}
			m_weakPtr = result;
		}

		/// <summary>
		/// Validates the link, resolves it with evbq, then validates the resolved pointer before it
		/// is returned.
		/// </summary>
		internal unsafe global::RelinquishOptions *getValidPtr()
		{
			global::Module1.validateManagedInstance((void*)(m_weakPtr));
			global::RelinquishOptions *native = (global::RelinquishOptions *)(global::Module1.evbq((global::ProxyLink *)(m_weakPtr)));
			global::Module1.validateNativeInstance((void*)(native));
			return native;
		}
	}
	namespace DB
	{
		public partial class RelinquishOptions : System.IDisposable
		{
			/// <summary>
			/// Disposed in the finally of Dispose(bool) on the disposing path only.
			/// </summary>
			readonly Autodesk.Revit.RelinquishOptionsWeakHandle m_wpRefObject;

			/// <summary>
			/// Released by ReleaseUnmanagedResources when non-null, then set to null.
			/// </summary>
			unsafe global::RelinquishOptions* m_pOwnedObject;

			unsafe void ReleaseOnDispose()
			{
				ReleaseUnmanagedResources(true);
			}

			unsafe void ReleaseOnFinalize()
			{
				ReleaseUnmanagedResources(false);
			}

			/// <summary>
			/// Disposing runs ffwv and then delete. Finalizing passes the pointer to erpn with
			/// evrh(application) when evni() is non-null. Either branch ends with a null field.
			/// </summary>
			protected virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
			{
				global::RelinquishOptions *owned = m_pOwnedObject;
				if (owned != null)
				{
					if (disposing)
					{
						global::RelinquishOptions *target = owned;
						global::Module1.ffwv(target);
						global::Module1.delete((void*)(target));
					}
					else
					{
						if (global::Module1.evni() != null)
						{
							global::RevitApplication *application = global::Module1.evni();
							owned = m_pOwnedObject;
							global::Module1.erpn(global::Module1.evrh(application), owned);
						}
					}
					m_pOwnedObject = (global::RelinquishOptions *)(null);
				}
			}

			/// <summary>
			/// The owned pointer wins. The handle's validated pointer is used only when no owned
			/// pointer is set.
			/// </summary>
			private protected unsafe global::RelinquishOptions *getNativeObject()
			{
				global::RelinquishOptions *owned = m_pOwnedObject;
				global::RelinquishOptions *result;
				if (owned != null)
				{
					result = owned;
				}
				else
				{
					result = (global::RelinquishOptions *)(m_wpRefObject.getValidPtr());
				}
				return result;
			}

			internal unsafe global::RelinquishOptions *getNativeObjectAsRelinquishOptions()
			{
				return getNativeObject();
			}

			/// <summary>
			/// The owned object is released first, and the handle is disposed in finally regardless
			/// of how that release ended.
			/// </summary>
			[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
			protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
			{
				if (disposing)
				{
					try
					{
						ReleaseOnDispose();
					}
					finally
					{
						m_wpRefObject.Dispose();
					}
				}
				else
				{
					ReleaseOnFinalize();
				}
			}

			public void Dispose()
			{
				Dispose(true);
				System.GC.SuppressFinalize(this);
			}
		}
	}
	/// <summary>
	/// Handle for a native SynchronizeWithCentralOptions, released through ehms.
	/// </summary>
	class SynchronizeWithCentralOptionsWeakHandle : System.IDisposable
	{
		private unsafe NativeBlock0892* m_weakPtr;

		unsafe void DisposeHandle()
		{
			deleteWeakPointer();
		}

		unsafe void FinalizeHandle()
		{
			deleteWeakPointer();
		}

		/// <summary>
		/// Calls ehms with 1 when the link is set, then clears the field in finally, so a second
		/// call does nothing.
		/// </summary>
		unsafe void deleteWeakPointer()
		{
			try
			{
				NativeBlock0892 *link = m_weakPtr;
				if (link != null)
				{
					global::Module1.ehms(link, 1);
				}
			}
			finally
			{
				m_weakPtr = (NativeBlock0892 *)(0L);
			}
		}
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
		{
			if (disposing)
			{
				deleteWeakPointer();
			}
			else
			{
				deleteWeakPointer();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		internal unsafe SynchronizeWithCentralOptionsWeakHandle()
		{
			m_weakPtr = (NativeBlock0892 *)(null);
		}

		/// <summary>
		/// Frees any current link first, so calling assign twice leaves exactly one link. The new
		/// block keeps null in the field if its setup throws or the allocation returns null.
		/// </summary>
		internal unsafe void assign(global::SynchronizeWithCentralOptions *pObject)
		{
			deleteWeakPointer();
			NativeBlock0892 *link = (NativeBlock0892 *)(global::Module1.@new(8));
			bool completed = false;
			NativeBlock0892 *result;
			try
			{
				if (link != null)
				{
					global::ReferenceableClass *referenced;
					if (pObject != null)
					{
						referenced = (global::ReferenceableClass *)(global::Module1.evbu((global::ReferenceableClass *)(pObject)));
					}
					else
					{
						referenced = (global::ReferenceableClass *)(null);
					}
					global::Module1.evbv((global::ProxyLink *)(link), referenced);
					result = link;
				}
				else
				{
					result = (NativeBlock0892 *)(null);
				}
				completed = true;
			}
			finally
			{
				if (!completed)
				{
					global::Module1.delete((void*)(link));
				}
			}
			m_weakPtr = result;
		}

		/// <summary>
		/// The link check, the evbq resolution and the native check run in sequence, and the
		/// checked pointer is returned.
		/// </summary>
		internal unsafe global::SynchronizeWithCentralOptions *getValidPtr()
		{
			global::Module1.validateManagedInstance((void*)(m_weakPtr));
			global::SynchronizeWithCentralOptions *native = (global::SynchronizeWithCentralOptions *)(global::Module1.evbq((global::ProxyLink *)(m_weakPtr)));
			global::Module1.validateNativeInstance((void*)(native));
			return native;
		}
	}
	namespace DB
	{
		public partial class SynchronizeWithCentralOptions : System.IDisposable
		{
			/// <summary>
			/// Read by getNativeObject only when m_pOwnedObject is null.
			/// </summary>
			readonly Autodesk.Revit.SynchronizeWithCentralOptionsWeakHandle m_wpRefObject;

			unsafe global::SynchronizeWithCentralOptions* m_pOwnedObject;

			unsafe void ReleaseOnDispose()
			{
				ReleaseUnmanagedResources(true);
			}

			unsafe void ReleaseOnFinalize()
			{
				ReleaseUnmanagedResources(false);
			}

			/// <summary>
			/// Disposing runs fhmu and then delete. Finalizing runs etaz with evrh(application)
			/// only when evni() is non-null. The field is cleared afterward.
			/// </summary>
			protected virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
			{
				global::SynchronizeWithCentralOptions *owned = m_pOwnedObject;
				if (owned != null)
				{
					if (disposing)
					{
						global::SynchronizeWithCentralOptions *target = owned;
						global::Module1.fhmu(target);
						global::Module1.delete((void*)(target));
					}
					else
					{
						if (global::Module1.evni() != null)
						{
							global::RevitApplication *application = global::Module1.evni();
							owned = m_pOwnedObject;
							global::Module1.etaz(global::Module1.evrh(application), owned);
						}
					}
					m_pOwnedObject = (global::SynchronizeWithCentralOptions *)(null);
				}
			}

			/// <summary>
			/// Returns the owned pointer if set, and otherwise the pointer validated by the handle.
			/// </summary>
			private protected unsafe global::SynchronizeWithCentralOptions *getNativeObject()
			{
				global::SynchronizeWithCentralOptions *owned = m_pOwnedObject;
				global::SynchronizeWithCentralOptions *result;
				if (owned != null)
				{
					result = owned;
				}
				else
				{
					result = (global::SynchronizeWithCentralOptions *)(m_wpRefObject.getValidPtr());
				}
				return result;
			}

			internal unsafe global::SynchronizeWithCentralOptions *getNativeObjectAsSynchronizeWithCentralOptions()
			{
				return getNativeObject();
			}

			/// <summary>
			/// The handle is disposed in finally after the owned release. The finalizer branch
			/// leaves the handle alone.
			/// </summary>
			[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
			protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
			{
				if (disposing)
				{
					try
					{
						ReleaseOnDispose();
					}
					finally
					{
						m_wpRefObject.Dispose();
					}
				}
				else
				{
					ReleaseOnFinalize();
				}
			}

			public void Dispose()
			{
				Dispose(true);
				System.GC.SuppressFinalize(this);
			}
		}
	}
	partial class TransactWithCentralOptionsWeakHandle : System.IDisposable
	{
		/// <summary>
		/// Null from the constructor, and cleared again by deleteWeakPointer through ehmt.
		/// </summary>
		private unsafe NativeBlock0992* m_weakPtr;

		unsafe void DisposeHandle()
		{
			deleteWeakPointer();
		}

		unsafe void FinalizeHandle()
		{
			deleteWeakPointer();
		}

		/// <summary>
		/// Calls ehmt with 1 for a non-null link, then clears the field in finally.
		/// </summary>
		unsafe void deleteWeakPointer()
		{
			try
			{
				NativeBlock0992 *link = m_weakPtr;
				if (link != null)
				{
					global::Module1.ehmt(link, 1);
				}
			}
			finally
			{
				m_weakPtr = (NativeBlock0992 *)(0L);
			}
		}
		/// <summary>
		/// Identical branches, so both explicit and finalizer-side calls release the link the same
		/// way.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
		{
			if (disposing)
			{
				deleteWeakPointer();
			}
			else
			{
				deleteWeakPointer();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		internal unsafe TransactWithCentralOptionsWeakHandle()
		{
			m_weakPtr = (NativeBlock0992 *)(null);
		}
	}
	namespace DB
	{
		public partial class TransactWithCentralOptions : System.IDisposable
		{
			/// <summary>
			/// Used by getNativeObject only when m_pOwnedObject is null.
			/// </summary>
			readonly Autodesk.Revit.TransactWithCentralOptionsWeakHandle m_wpRefObject;

			unsafe global::TransactWithCentralOptions* m_pOwnedObject;

			unsafe void ReleaseOnDispose()
			{
				ReleaseUnmanagedResources(true);
			}

			unsafe void ReleaseOnFinalize()
			{
				ReleaseUnmanagedResources(false);
			}

			/// <summary>
			/// The owned pointer takes precedence. Otherwise the result comes from the handle's
			/// getValidPtr.
			/// </summary>
			private protected unsafe global::TransactWithCentralOptions *getNativeObject()
			{
				global::TransactWithCentralOptions *owned = m_pOwnedObject;
				global::TransactWithCentralOptions *result;
				if (owned != null)
				{
					result = owned;
				}
				else
				{
					result = (global::TransactWithCentralOptions *)(m_wpRefObject.getValidPtr());
				}
				return result;
			}

			internal unsafe global::TransactWithCentralOptions *getNativeObjectAsTransactWithCentralOptions()
			{
				return getNativeObject();
			}

			/// <summary>
			/// ReleaseOnDispose runs first, and the handle is disposed in finally even if that
			/// throws.
			/// </summary>
			[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
			protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
			{
				if (disposing)
				{
					try
					{
						ReleaseOnDispose();
					}
					finally
					{
						m_wpRefObject.Dispose();
					}
				}
				else
				{
					ReleaseOnFinalize();
				}
			}

			public void Dispose()
			{
				Dispose(true);
				System.GC.SuppressFinalize(this);
			}
		}
	}
	/// <summary>
	/// Handle whose link is typed NativeStruct26. getValidPtr resolves it through evbq, and
	/// deleteWeakPointer releases it through ehmu.
	/// </summary>
	class DuctFittingAndAccessoryConnectorDataWeakHandle : System.IDisposable
	{
		private unsafe NativeStruct26* m_weakPtr;

		unsafe void DisposeHandle()
		{
			deleteWeakPointer();
		}

		unsafe void FinalizeHandle()
		{
			deleteWeakPointer();
		}

		/// <summary>
		/// Validates the link, resolves it as a ProxyLink through evbq, then validates the resolved
		/// pointer before it is returned.
		/// </summary>
		internal unsafe global::DuctFittingAndAccessoryConnectorData *getValidPtr()
		{
			global::Module1.validateManagedInstance((void*)(m_weakPtr));
			global::DuctFittingAndAccessoryConnectorData *native = (global::DuctFittingAndAccessoryConnectorData *)(global::Module1.evbq((global::ProxyLink *)(m_weakPtr)));
			global::Module1.validateNativeInstance((void*)(native));
			return native;
		}

		/// <summary>
		/// Calls ehmu with 1 for a non-null link. The finally nulls the field even if ehmu throws.
		/// </summary>
		unsafe void deleteWeakPointer()
		{
			try
			{
				NativeStruct26 *link = m_weakPtr;
				if (link != null)
				{
					global::Module1.ehmu(link, 1);
				}
			}
			finally
			{
				m_weakPtr = (NativeStruct26 *)(0L);
			}
		}
		/// <summary>
		/// Both branches release the link the same way. Once the field is null, further calls make
		/// no ehmu call.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]  bool disposing)
		{
			if (disposing)
			{
				deleteWeakPointer();
			}
			else
			{
				deleteWeakPointer();
			}
		}

		/// <summary>
		/// Releases the link and suppresses finalization of this handle.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
	}

}
