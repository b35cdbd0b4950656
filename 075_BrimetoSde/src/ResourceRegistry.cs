/*
 * Keeps a lock-protected reference count per native handle, keyed by SdeObjectKey so separate
 * wrappers around the same opaque pointer share one count. Register increments, Unregister
 * decrements and drops the entry at zero, and HasReferences reports a positive count; HandleObject
 * uses these to decide when to delete the native object. Objects whose key has a hash code of 0
 * are ignored by every public method.
 */
using System.Collections.Generic;

namespace Brimeto.Sde
{
	static class ResourceRegistry
	{
		static ResourceRegistry()
		{
		}

		internal static void Register(SdeObject aObj)
		{
			IResourceKey key = GetKey(aObj);
			if (key != null)
			{
				Register(key);
			}
		}

		internal static void Unregister(SdeObject aObj)
		{
			IResourceKey key = GetKey(aObj);
			if (key != null)
			{
				Unregister(key);
			}
		}

		internal static bool HasReferences(SdeObject aObj)
		{
			IResourceKey key = GetKey(aObj);
			return key != null && HasReferences(key);
		}

		/// <summary>
		/// Drops all counts without deleting anything, so later Dispose calls find no references
		/// and skip Delete.
		/// </summary>
		internal static void ForceDisposeAll()
		{
			lock (Mutex)
			{
				Table.Clear();
			}
		}

		#region Private helper methods
		private static IResourceKey GetKey(SdeObject aObj)
		{
			IResourceKey aKey = new SdeObjectKey(aObj);
			// Such objects get no key, so Register and Unregister do nothing and HasReferences
			// returns false for them.
			if (aKey.GetHashCode() == 0)
			{
				return null;
			}
			return aKey;
		}

		private static void Register(IResourceKey key)
		{
			lock (Mutex)
			{
				if (!Table.ContainsKey(key))
				{
					// A first registration starts at 0 so the increment below gives 1; a second
					// wrapper of the same handle then raises it to 2.
					Table[key] = 0;
				}

				++Table[key];
			}
		}

		private static void Unregister(IResourceKey key)
		{
			lock (Mutex)
			{
				if (Table.ContainsKey(key))
				{
					// Unregistering a key that is not in the table does nothing, so a count never
					// goes below zero.
					if (--Table[key] == 0)
					{
						Table.Remove(key);
					}
				}
			}
		}

		private static bool HasReferences(IResourceKey key)
		{
			lock (Mutex)
			{
				return Table.ContainsKey(key) && Table[key] > 0;
			}
		}
		#endregion Private helper methods
		#region Private static members
		static readonly Dictionary<IResourceKey, int> Table = new Dictionary<IResourceKey, int>();
		static readonly object Mutex = new object();
		#endregion Private static members
	}
}
