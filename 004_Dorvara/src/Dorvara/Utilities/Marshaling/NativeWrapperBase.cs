/*
 * Wraps a native pointer and, when a Deleter is set, frees it once on Dispose or finalization;
 * derived wrappers can cache objects in WrapperMembers.
 */
using System;
using System.Collections.Generic;

namespace Dorvara.Utilities.Marshaling {
	public class NativeWrapperBase : IDisposable {
		public IntPtr NativePointer { get; protected set; }
		protected Action<IntPtr> Deleter { get; set; }

		public bool IsEmpty { get { return NativePointer == IntPtr.Zero; } }
		public bool IsOwning { get { return Deleter != null; } }

		Dictionary<string, object> wrapperMembers;
		/// <summary>
		/// Created lazily, so HasWrapperMembers can report use without allocating.
		/// </summary>
		protected Dictionary<string, object> WrapperMembers { get {
			if(wrapperMembers == null)
				wrapperMembers = new Dictionary<string, object>();
			return wrapperMembers;
		} }
		protected bool HasWrapperMembers { get { return wrapperMembers != null; } }

		/// <summary>
		/// Returns null for a zero pointer; wrappers made here get no Deleter, so they never free
		/// their pointer.
		/// </summary>
		public static TWrapper Wrap<TWrapper>(IntPtr nativePointer) where TWrapper : NativeWrapperBase, new() {
			if(nativePointer == IntPtr.Zero)
				return null;

			return new TWrapper { NativePointer = nativePointer };
		}

		~NativeWrapperBase() {
			Dispose(false);
		}

		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing) {
			if(Deleter != null && NativePointer != IntPtr.Zero)
				Deleter(NativePointer);
			// Zeroing after deletion stops a later Dispose or the finalizer from calling Deleter
			// again.
			NativePointer = IntPtr.Zero;
		}
	}
}
