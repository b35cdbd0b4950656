using System;
using System.Collections.Generic;

namespace Brimeto.Sde
{
	// Similar to ReferenceEqualityComparer it fundamentally uses object.ReferenceEquals() for comparison.
	// However this class provides for custom hash/find and allows alterable amounts of SDE_OpaquePtr data to be visible for comparison.
	class SdeObjectKey : IResourceKey, IEquatable<IResourceKey>
	{
		private readonly SdeOpaquePtr mKey;

		public SdeObjectKey(SdeObject obj)
		{
			mKey = obj.opaque;
		}

		#region IEquatable
		public bool Equals(IResourceKey other)
		{
			SdeObjectKey otherObjectKey = other as SdeObjectKey;
			if (otherObjectKey == null) return false; //not same type or null
			if (ReferenceEquals(this, otherObjectKey)) return true; //same references
			// Equality is by handle value, so wrappers around one native handle share a single
			// registry count.
			return mKey.Equals(otherObjectKey.mKey);
		}

		public override bool Equals(object obj)
		{
			// Objects that are not an IResourceKey compare unequal.
			return (Equals(obj as IResourceKey));
		}

		public override int GetHashCode()
		{
			// The hash must agree with Equals. A zero hash makes ResourceRegistry ignore the
			// object.
			return mKey.GetHashCode();
		}
		#endregion IEquatable
	}
}
