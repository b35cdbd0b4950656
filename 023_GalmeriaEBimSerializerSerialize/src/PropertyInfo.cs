/*
 * A name and value string pair flagged as an instance property or not, compared by all three
 * members.
 */
using System;

namespace Galmeria.EBimSerializer.Serialize
{
    public sealed class PropertyInfo : IEquatable<PropertyInfo>
    {
        public PropertyInfo(string name, bool isInstanceProperty, string value)
        {
            Guard.ThrowIf.Argument.IsNull(name, nameof(name));
            Guard.ThrowIf.Argument.IsNull(value, nameof(value));
            Name = name;
            IsInstanceProperty = isInstanceProperty;
            Value = value;
        }

        public string Name { get; }
        public bool IsInstanceProperty { get; }
        public string Value { get; }
        
        public bool Equals(PropertyInfo? other)
        {
            if (other == null) { return false; }
            if (ReferenceEquals(this, other)) { return true; }
            // string.Equals compares ordinally and case-sensitively, so "Width" and "width" count
            // as different properties.
            return string.Equals(Name, other.Name) && IsInstanceProperty == other.IsInstanceProperty && string.Equals(Value, other.Value);
        }

        public override bool Equals(object? obj)
        {
            if (obj == null) { return false; }
            if (ReferenceEquals(this, obj)) { return true; }
            return obj is PropertyInfo value && Equals(value);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Folds name, flag and value in that order with multiply-by-397 and XOR; string
                // hash codes are not guaranteed stable across processes, and this type has no
                // GetChecksum, so the value suits in-memory use only.
                var hashCode = Name != null ? Name.GetHashCode() : 0;
                hashCode = (hashCode * 397) ^ IsInstanceProperty.GetHashCode();
                hashCode = (hashCode * 397) ^ (Value != null ? Value.GetHashCode() : 0);
                return hashCode;
            }
        }
    }
}
