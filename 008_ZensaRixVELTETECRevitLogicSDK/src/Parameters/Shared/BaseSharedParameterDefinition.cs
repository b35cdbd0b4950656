/*
 * Describes a shared parameter by its GUID, a parameter group, and whether it binds per instance
 * or per type. Equality, hashing and the text form all use the GUID alone, so two definitions with
 * one GUID but different group or flag compare equal.
 */
using System;

using Autodesk.Revit.DB;

namespace ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters.Shared
{
    public class BaseSharedParameterDefinition
    {
        public BaseSharedParameterDefinition(Guid guid, ParameterGroupProxy parameterGroup = ParameterGroupProxy.INVALID, bool isInstance = true)
        {
            Guid = guid;
            ParameterGroup = parameterGroup;
            IsInstance = isInstance;
        }

        public Guid Guid { get; }

        public ParameterGroupProxy ParameterGroup { get; }

        public bool IsInstance { get; }

        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // The exact-type check stops a derived definition from equalling a base one that has
            // the same GUID.
            return obj.GetType() == GetType() && Equals((BaseSharedParameterDefinition) obj);
        }

        private bool Equals(BaseSharedParameterDefinition other)
        {
            return Guid.Equals(other.Guid);
        }

        public override int GetHashCode()
        {
            return Guid.GetHashCode();
        }

        public override string ToString()
        {
            return $"[{Guid}]";
        }
    }
}
