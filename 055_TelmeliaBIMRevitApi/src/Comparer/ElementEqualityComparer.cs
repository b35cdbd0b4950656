using Autodesk.Revit.DB;
using Telmelia.BIM.Revit.Api.Extensions;

namespace Telmelia.BIM.Revit.Api.Comparer;

/// <summary>
/// Comparer for Revit elements comparing via UniqueId.
/// </summary>
public sealed class ElementEqualityComparer<T> : IEqualityComparer<T>
    where T : Element
{
    /// <summary>
    /// Equal when both elements have the same unique id.
    /// </summary>
    public bool Equals(T? x, T? y) => x?.UniqueId == y?.UniqueId;

    /// <summary>
    /// Get then unique id hash code
    /// </summary>
    public int GetHashCode(T obj) => obj.UniqueId.GetHashCode();
}

/// <summary>
/// Comparer for Revit Element comparing via ElementType.UniqueId.
/// </summary>
public sealed partial class ElementTypeEqualityComparer<T> : IEqualityComparer<T>
    where T : Element
{
    /// <summary>
    /// Equal when both elements have the same element type.
    /// </summary>
    public bool Equals(T? x, T? y) => x?.GetElementType()?.UniqueId == y?.GetElementType()?.UniqueId;

    /// <summary>
    /// Get element type hash code
    /// </summary>
    public int GetHashCode(T obj) => obj.GetElementType()?.UniqueId.GetHashCode() ?? 0;
}

/// <summary>
/// A comparer for a Revit FamilyParameter.
/// </summary>
public sealed class FamilyParameterEqualityComparer : IEqualityComparer<FamilyParameter>
{
    /// <summary>
    /// Compares the element id of Parameters
    /// </summary>
    public bool Equals(FamilyParameter? x, FamilyParameter? y) =>
        x?.Id.IntegerValue == y?.Id.IntegerValue;

    /// <summary>
    /// Builds the hash code by parameter element id
    /// </summary>
    public int GetHashCode(FamilyParameter obj) => obj.Id.IntegerValue.GetHashCode();
}

/// <summary>
/// A comparer for a Revit Parameter.
/// </summary>
public sealed class ParameterEqualityComparer : IEqualityComparer<Autodesk.Revit.DB.Parameter>
{
    /// <summary>
    /// Compares the element id of Parameters
    /// </summary>
    public bool Equals(Autodesk.Revit.DB.Parameter? x, Autodesk.Revit.DB.Parameter? y) =>
        x?.Id.IntegerValue == y?.Id.IntegerValue;

    /// <summary>
    /// Builds the hash code by parameter element id
    /// </summary>
    public int GetHashCode(Autodesk.Revit.DB.Parameter obj) => obj.Id.IntegerValue.GetHashCode();
}
