/*
 * Wraps a native FailureMessageKey pointer and gives it value equality through IsEqual, with a
 * hash taken from the native key. Release on Dispose or finalization goes through
 * ReleaseUnmanagedResources, and the pointer is cleared afterwards.
 */
using Autodesk.Revit;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
	public partial class FailureMessageKey : IDisposable
	{
		private unsafe global::FailureMessageKey* m_pOwnedObject;

		~FailureMessageKey()
		{
			Dispose(false);
		}

		private void ReleaseOnDispose()
		{
			ReleaseUnmanagedResources(true);
		}

		private void ReleaseOnFinalize()
		{
			ReleaseUnmanagedResources(false);
		}

		protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::FailureMessageKey* nativeObject = m_pOwnedObject;
			if (nativeObject != null)
			{
				// An explicit Dispose passes the object to Module1.fald alone. The finalizer hands
				// it to Module1.elqv, only when Module1.evni() is non-null.
				if (disposing)
				{
					Module1.fald((void*)nativeObject);
				}
				else if (Module1.evni() != null)
				{
					Module1.elqv(Module1.evrh(Module1.evni()), m_pOwnedObject);
				}
				m_pOwnedObject = null;
			}
		}

		/// <summary>
		/// The casts to object compare references, so this operator is not re-entered. Two nulls
		/// are equal, exactly one null is unequal, and otherwise IsEqual decides.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(FailureMessageKey first, FailureMessageKey second)
		{
			if ((object)first == null)
			{
				return (object)second == null;
			}
			if ((object)second == null)
			{
				return false;
			}
			return first.IsEqual(second);
		}

		/// <summary>
		/// Mirrors == case by case: null versus null gives false, null versus non-null gives true,
		/// and otherwise the result is the negation of IsEqual.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(FailureMessageKey first, FailureMessageKey second)
		{
			if ((object)first == null)
			{
				return (object)second != null;
			}
			if ((object)second == null)
			{
				return true;
			}
			return !first.IsEqual(second);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			FailureMessageKey other = obj as FailureMessageKey;
			if ((object)other == null)
			{
				return false;
			}
			return IsEqual(other);
		}

		/// <summary>
		/// Takes the hash from Module1.falf on the native key. Whenever the owned pointer is null,
		/// every such key hashes to -1.
		/// </summary>
		public override unsafe int GetHashCode()
		{
			global::FailureMessageKey* nativeObject = m_pOwnedObject;
			if (nativeObject != null)
			{
				return Module1.falf(nativeObject);
			}
			return -1;
		}

		private protected unsafe global::FailureMessageKey* getNativeObject()
		{
			return m_pOwnedObject;
		}

		internal unsafe global::FailureMessageKey* getNativeObjectAsFailureMessageKey()
		{
			return m_pOwnedObject;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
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
			GC.SuppressFinalize(this);
		}
	}
}
