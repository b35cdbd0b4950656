/*
 * Wraps native event-argument objects in a managed hierarchy: ValteVioEventArgs at the root, Pre,
 * Post and Single levels under it, document Pre and Post levels under those, and concrete argument
 * classes at the leaves. Each constructor casts its native pointer up to the parent's native type
 * and forwards it, with or without an ownership flag. Disposal runs from the most derived class
 * toward the root, each Dispose(bool) calling its own release hook and then its base inside a
 * finally block.
 */
namespace Autodesk.Revit.DB.Events
{
			public partial class ValteVioEventArgs 
				:	System.EventArgs
				,	System.IDisposable
			{
				/// <summary>
				/// Weak reference to the native object, used when no owned pointer is held; it is
				/// disposed only on the explicit Dispose path, never from the finalizer path.
				/// </summary>
				private readonly WeakPointerHandle2 m_wpRefObject;
				/// <summary>
				/// Native object this wrapper owns, or null when it only refers to one; a non-null
				/// value wins in getNativeObject.
				/// </summary>
				private unsafe global::ValteVioEventArgs* m_pOwnedObject;

				/// <summary>
				/// Both paths funnel into ReleaseUnmanagedResources, the flag telling it whether
				/// cleanup comes from Dispose (true) or from finalization (false).
				/// </summary>
				private void ReleaseOnDispose()  { ReleaseUnmanagedResources(true); }
				private void ReleaseOnFinalize() { ReleaseUnmanagedResources(false); }

				/// <summary>
				/// Returns the owned pointer when set; otherwise asks the weak handle for a pointer
				/// it still considers valid, so a non-owning wrapper reaches the native object only
				/// through that handle.
				/// </summary>
				internal unsafe global::ValteVioEventArgs* getNativeObject()   {
					global::ValteVioEventArgs* ptr;
					if((ptr = m_pOwnedObject) != null){
						return ptr;
					} else {
						return m_wpRefObject.getValidPtr();
					}
				}
				internal unsafe global::ValteVioEventArgs* getNativeObjectAsValteVioEventArgs() { return getNativeObject();}

				/// <summary>
				/// On explicit disposal the weak handle is disposed in a finally block, so it is
				/// freed even if the release hook throws; the finalizer path runs only the release
				/// hook and leaves the weak handle, another managed object, alone.
				/// </summary>
				[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
				protected virtual void Dispose(bool disposing) {
					if (disposing){
						try {
							ReleaseOnDispose();
						} finally{
							m_wpRefObject.Dispose();
						}
					} else {
						ReleaseOnFinalize();
					}
				}

				// implements System.IDisposable.Dispose
				public void Dispose()
				{
					// this public Dispose function calls the protected Dispose function above, 
					// advertising that the instance is being manually Disposed by
					// passing a status of 'true'. 
					Dispose(true);
					// finally, suppressing finalization in this instance avoid expensive 
					// Finalizer queue processing (when we have garbage collected our reference here).
					System.GC.SuppressFinalize(this);
				}
		}

			public partial class ValteVioPreEventArgs 
				:	ValteVioEventArgs
			{
				/// <summary>
				/// Constructs class from a native class pointer
				/// </summary>
				internal unsafe ValteVioPreEventArgs(global::ValteVioPreEventArgs* @object, bool owned) 
					:	base((global::ValteVioEventArgs*)@object, owned)
				{}

				/// <summary>
				/// Forwards the pointer without an ownership flag, so ownership is whatever the
				/// one-argument root constructor chooses.
				/// </summary>
				internal unsafe ValteVioPreEventArgs(global::ValteVioPreEventArgs* @object)
					:	base((global::ValteVioEventArgs*)@object)
				{}

				/// <summary>
				/// Binds to the ReleaseUnmanagedResources declared in this class, which is empty,
				/// so this level releases nothing of its own.
				/// </summary>
				private void ReleaseOnDispose()  { ReleaseUnmanagedResources(true); }
				private void ReleaseOnFinalize() { ReleaseUnmanagedResources(false); }

				protected virtual void ReleaseUnmanagedResources(bool disposing) {}

				/// <summary>
				/// Releases this level first and calls base.Dispose in a finally block on both
				/// paths, so the root cleanup still runs if this level's release throws; the
				/// disposing flag is passed through unchanged.
				/// </summary>
				[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
				protected override void Dispose(bool disposing) {
					if (disposing){
						try {
							ReleaseOnDispose();
						} finally{
							base.Dispose(true);
						}
					} else {
						try {
							ReleaseOnFinalize();
						} finally {
							base.Dispose(false);
						}
					}
				}

		}

			public partial class ValteVioPostEventArgs 
				:	ValteVioEventArgs
			{
				/// <summary>
				/// Constructs class from a native class pointer
				/// </summary>
				internal unsafe ValteVioPostEventArgs(global::ValteVioPostEventArgs* @object, bool owned) 
					:	base((global::ValteVioEventArgs*)@object, owned)
				{}

				internal unsafe ValteVioPostEventArgs(global::ValteVioPostEventArgs* @object)
					:	base((global::ValteVioEventArgs*)@object)
				{}

				private void ReleaseOnDispose()  { ReleaseUnmanagedResources(true); }
				private void ReleaseOnFinalize() { ReleaseUnmanagedResources(false); }

				protected virtual void ReleaseUnmanagedResources(bool disposing) {}

				/// <summary>
				/// Mirrors the Pre level: own hook first, then the root's Dispose with the same
				/// flag, guarded by finally.
				/// </summary>
				[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
				protected override void Dispose(bool disposing) {
					if (disposing){
						try {
							ReleaseOnDispose();
						} finally{
							base.Dispose(true);
						}
					} else {
						try {
							ReleaseOnFinalize();
						} finally {
							base.Dispose(false);
						}
					}
				}

		}

			public partial class ValteVioSingleEventArgs 
				:	ValteVioEventArgs
			{
				/// <summary>
				/// Constructs class from a native class pointer
				/// </summary>
				internal unsafe ValteVioSingleEventArgs(global::ValteVioSingleEventArgs* @object, bool owned) 
					:	base((global::ValteVioEventArgs*)@object, owned)
				{}

				internal unsafe ValteVioSingleEventArgs(global::ValteVioSingleEventArgs* @object)
					:	base((global::ValteVioEventArgs*)@object)
				{}

				private void ReleaseOnDispose()  { ReleaseUnmanagedResources(true); }
				private void ReleaseOnFinalize() { ReleaseUnmanagedResources(false); }

				/// <summary>
				/// Empty hook, so disposing this level adds nothing before the root releases and
				/// drops its weak handle.
				/// </summary>
				protected virtual void ReleaseUnmanagedResources(bool disposing) {}

				[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
				protected override void Dispose(bool disposing) {
					if (disposing){
						try {
							ReleaseOnDispose();
						} finally{
							base.Dispose(true);
						}
					} else {
						try {
							ReleaseOnFinalize();
						} finally {
							base.Dispose(false);
						}
					}
				}

		}

			public partial class ValteVioPreDocEventArgs 
				:	ValteVioPreEventArgs
			{
				/// <summary>
				/// Constructs class from a native class pointer
				/// </summary>
				internal unsafe ValteVioPreDocEventArgs(global::ValteVioPreDocEventArgs* @object, bool owned) 
					:	base((global::ValteVioPreEventArgs*)@object, owned)
				{}

				/// <summary>
				/// Casts only one step up, to the Pre native type, since the Pre wrapper is the
				/// immediate parent.
				/// </summary>
				internal unsafe ValteVioPreDocEventArgs(global::ValteVioPreDocEventArgs* @object)
					:	base((global::ValteVioPreEventArgs*)@object)
				{}

				private void ReleaseOnDispose()  { ReleaseUnmanagedResources(true); }
				private void ReleaseOnFinalize() { ReleaseUnmanagedResources(false); }

				/// <summary>
				/// Declared as a new virtual method with the same signature as the Pre level's, so
				/// it hides rather than overrides that one; each level's private ReleaseOnDispose
				/// reaches only its own.
				/// </summary>
				protected virtual void ReleaseUnmanagedResources(bool disposing) {}

				/// <summary>
				/// Chain for a document pre-event: this level, then Pre, then the root, each step
				/// in its own finally.
				/// </summary>
				[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
				protected override void Dispose(bool disposing) {
					if (disposing){
						try {
							ReleaseOnDispose();
						} finally{
							base.Dispose(true);
						}
					} else {
						try {
							ReleaseOnFinalize();
						} finally {
							base.Dispose(false);
						}
					}
				}

		}

			public partial class ValteVioPostDocEventArgs 
				:	ValteVioPostEventArgs
			{
				/// <summary>
				/// Constructs class from a native class pointer
				/// </summary>
				internal unsafe ValteVioPostDocEventArgs(global::ValteVioPostDocEventArgs* @object, bool owned) 
					:	base((global::ValteVioPostEventArgs*)@object, owned)
				{}

				internal unsafe ValteVioPostDocEventArgs(global::ValteVioPostDocEventArgs* @object)
					:	base((global::ValteVioPostEventArgs*)@object)
				{}

				private void ReleaseOnDispose()  { ReleaseUnmanagedResources(true); }
				private void ReleaseOnFinalize() { ReleaseUnmanagedResources(false); }

				protected virtual void ReleaseUnmanagedResources(bool disposing) {}

				/// <summary>
				/// Chain for a document post-event runs PostDoc, Post, then the root.
				/// </summary>
				[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
				protected override void Dispose(bool disposing) {
					if (disposing){
						try {
							ReleaseOnDispose();
						} finally{
							base.Dispose(true);
						}
					} else {
						try {
							ReleaseOnFinalize();
						} finally {
							base.Dispose(false);
						}
					}
				}

		}

			/// <summary>
			/// Leaf class under the Single level; unlike its parents it is not declared partial.
			/// </summary>
			public class ApplicationInitializedEventArgs 
				:	ValteVioSingleEventArgs
			{
				/// <summary>
				/// Constructs class from a native class pointer
				/// </summary>
				internal unsafe ApplicationInitializedEventArgs(global::ApplicationInitializedEventArgs* @object, bool owned) 
					:	base((global::ValteVioSingleEventArgs*)@object, owned)
				{}

				/// <summary>
				/// Casts to the Single native type, the parent's, then forwards without an
				/// ownership flag.
				/// </summary>
				internal unsafe ApplicationInitializedEventArgs(global::ApplicationInitializedEventArgs* @object)
					:	base((global::ValteVioSingleEventArgs*)@object)
				{}

				private void ReleaseOnDispose()  { ReleaseUnmanagedResources(true); }
				private void ReleaseOnFinalize() { ReleaseUnmanagedResources(false); }

				protected virtual void ReleaseUnmanagedResources(bool disposing) {}

				/// <summary>
				/// Disposal passes through this class, Single, then the root: three hook calls
				/// before the root disposes the weak handle when disposing is true.
				/// </summary>
				[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
				protected override void Dispose(bool disposing) {
					if (disposing){
						try {
							ReleaseOnDispose();
						} finally{
							base.Dispose(true);
						}
					} else {
						try {
							ReleaseOnFinalize();
						} finally {
							base.Dispose(false);
						}
					}
				}

		}

			public partial class DocumentChangedEventArgs 
				:	ValteVioSingleEventArgs
			{
				/// <summary>
				/// Constructs class from a native class pointer
				/// </summary>
				internal unsafe DocumentChangedEventArgs(global::DocumentChangedEventArgs* @object, bool owned) 
					:	base((global::ValteVioSingleEventArgs*)@object, owned)
				{}

				internal unsafe DocumentChangedEventArgs(global::DocumentChangedEventArgs* @object)
					:	base((global::ValteVioSingleEventArgs*)@object)
				{}

				private void ReleaseOnDispose()  { ReleaseUnmanagedResources(true); }
				private void ReleaseOnFinalize() { ReleaseUnmanagedResources(false); }

				protected virtual void ReleaseUnmanagedResources(bool disposing) {}

				/// <summary>
				/// Same three-level chain as the other Single leaf; the finally blocks keep each
				/// parent's cleanup running if a hook throws.
				/// </summary>
				[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
				protected override void Dispose(bool disposing) {
					if (disposing){
						try {
							ReleaseOnDispose();
						} finally{
							base.Dispose(true);
						}
					} else {
						try {
							ReleaseOnFinalize();
						} finally {
							base.Dispose(false);
						}
					}
				}

		}

			/// <summary>
			/// Deepest wrapper in this hierarchy, sitting under PreDoc, Pre and the root.
			/// </summary>
			public class DocumentClosingEventArgs 
				:	ValteVioPreDocEventArgs
			{
				/// <summary>
				/// Constructs class from a native class pointer
				/// </summary>
				internal unsafe DocumentClosingEventArgs(global::DocumentClosingEventArgs* @object, bool owned) 
					:	base((global::ValteVioPreDocEventArgs*)@object, owned)
				{}

				internal unsafe DocumentClosingEventArgs(global::DocumentClosingEventArgs* @object)
					:	base((global::ValteVioPreDocEventArgs*)@object)
				{}

				private void ReleaseOnDispose()  { ReleaseUnmanagedResources(true); }
				private void ReleaseOnFinalize() { ReleaseUnmanagedResources(false); }

				protected virtual void ReleaseUnmanagedResources(bool disposing) {}

				/// <summary>
				/// Dispose(true) here runs four hooks in order, DocumentClosing, PreDoc, Pre, then
				/// the root's, and finally disposes the weak handle; Dispose(false) runs the same
				/// four hooks and skips the handle.
				/// </summary>
				[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
				protected override void Dispose(bool disposing) {
					if (disposing){
						try {
							ReleaseOnDispose();
						} finally{
							base.Dispose(true);
						}
					} else {
						try {
							ReleaseOnFinalize();
						} finally {
							base.Dispose(false);
						}
					}
				}


		}
}
