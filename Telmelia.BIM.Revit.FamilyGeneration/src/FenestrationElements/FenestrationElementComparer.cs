using System.Collections.Generic;

namespace Telmelia.BIM.Revit.FamilyGeneration.FenestrationElements
{
    /// <summary>
    /// Two informations are equal when they describe the same element (by unique id).
    /// </summary>
    public sealed class FenestrationElementComparer : IEqualityComparer<FenestrationElementInformation>
    {
        public bool Equals(FenestrationElementInformation x, FenestrationElementInformation y)
        {
            if (ReferenceEquals(x, y)) return true;
            if (x == null || y == null) return false;
            return x.Element.UniqueId == y.Element.UniqueId;
        }

        public int GetHashCode(FenestrationElementInformation obj)
        {
            return obj.Element.UniqueId?.GetHashCode() ?? 0;
        }
    }
}
