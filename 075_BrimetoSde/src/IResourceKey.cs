/*
 * Internal key contract that pairs IEquatable equality with GetHashCode, which hashed lookups need
 * to agree.
 */
using System;

namespace Brimeto.Sde
{
    internal interface IResourceKey : IEquatable<IResourceKey>
    {
        int GetHashCode();
    }
}
