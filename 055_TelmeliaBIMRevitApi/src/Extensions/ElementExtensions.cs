using Autodesk.Revit.DB;

namespace Telmelia.BIM.Revit.Api.Extensions;

/// <summary>
///     Extension methods for the Element class
/// </summary>
public static class ElementExtensions
{
    /// <summary>
    ///     Tries to get the element type of an element.
    ///     This also contains the ElementType of Instances.
    /// </summary>
    /// <param name="element">The element to get the type of</param>
    /// <returns>The type of the element. Can be null if there is not type.</returns>
    /// <exception cref="ArgumentNullException">Thrown if the passed element is null.</exception>
    public static ElementType? GetElementType(this Element element)
    {
        if (element is null)
            throw new ArgumentNullException(nameof(element));

        // When the element is already a type, it is returned itself instead of a lookup by type
        // id.
        if (element is ElementType elementType)
            return elementType;

        // Elements without a type return null here, since the lookup result is cast with as.
        return element.Document.GetElement(element.GetTypeId()) as ElementType;
    }

    /// <summary>
    /// Retrieves the hosting behavior of a Revit element.
    /// </summary>
    /// <param name="element">Revit element to get the hosting behavior from</param>
    /// <returns>Hosting behavior of the passed element</returns>
    /// <exception cref="ArgumentNullException">Thrown if <paramref name="element" /> is null</exception>
    public static FamilyHostingBehavior GetHostingBehavior(this Element element)
    {
        if (element is null)
            throw new ArgumentNullException(nameof(element));

        // Walls and roofs are matched before the family lookup because they are not family based.
        if (element is Wall)
            return FamilyHostingBehavior.Wall;

        if (element is RoofBase)
            return FamilyHostingBehavior.Roof;

        // Instances and symbols both resolve to their family so every family-related element reads
        // the same parameter.
        Family? family = element switch
        {
            FamilyInstance familyInstance => familyInstance.Symbol.Family,
            FamilySymbol familySymbol => familySymbol.Family,
            Family fam => fam,
            _ => null
        };

        if (family is null)
            return FamilyHostingBehavior.None;

        // A family without the hosting parameter, or with an unset value, is reported as None
        // instead of throwing.
        if (!family.TryGetParameter(BuiltInParameter.FAMILY_HOSTING_BEHAVIOR, out var hostingBehavior))
            return FamilyHostingBehavior.None;

        if (!hostingBehavior!.HasValue)
            return FamilyHostingBehavior.None;

        // The stored integer is cast directly to the enum, which assumes the parameter's values
        // match its members.
        return (FamilyHostingBehavior) hostingBehavior.AsInteger();
    }

    /// <summary>
    /// Gets the parent (if any) of the element via recursive call on <see cref="FamilyInstance.Host"/>
    /// </summary>
    /// <param name="element">element to get the host from</param>
    /// <returns>first Host that can not declared as <see cref="FamilyInstance"/></returns>
    /// <exception cref="ArgumentNullException">Thrown if <paramref name="element"/> is null</exception>
    public static Element? GetParentHost(this Element element)
    {
        if (element is null)
            throw new ArgumentNullException(nameof(element));

        // Only family instances have a host here; any other element returns null.
        if (element is not FamilyInstance familyInstance) return null;

        // The recursion climbs chains of nested family instances and returns the first host that
        // is not a family instance; that host may be null.
        return familyInstance.Host is FamilyInstance flInstance ? GetParentHost(flInstance) : familyInstance.Host;
    }

    /// <summary>
    /// Helper method to test if the passed parameter is not null and is contained within the out variable
    /// </summary>
    private static bool TryValidateParameter(Autodesk.Revit.DB.Parameter? parameter, out Autodesk.Revit.DB.Parameter? result)
    {
        result = null;

        if (parameter is not null)
            result = parameter;

        // The bool result always matches whether the out value is null.
        return result is not null;
    }

    /// <summary>
    /// Tries to get the parameter on an element by the <see cref="BuiltInParameter"/> ID.
    /// </summary>
    /// <param name="element">The element to retrieve the parameter from</param>
    /// <param name="builtInParameter">A value from the <see cref="BuiltInParameter" /> enumeration.</param>
    /// <param name="parameter">When this method returns, contains either the retrieved parameter or null</param>
    /// <returns>a boolean indicating if the parameter could be made available and is not null</returns>
    /// <exception cref="ArgumentNullException">Thrown if <paramref name="element" /> is null</exception>
    public static bool TryGetParameter(this Element element, BuiltInParameter builtInParameter,
        out Autodesk.Revit.DB.Parameter? parameter)
    {
        if (element is null)
            throw new ArgumentNullException(nameof(element));

        return TryValidateParameter(element.get_Parameter(builtInParameter), out parameter);
    }

    /// <summary>
    /// Tries to get the parameter on an element by the defined Guid
    /// </summary>
    /// <param name="element">The element to retrieve the parameter from</param>
    /// <param name="guid">A GUID, typically corresponding to a shared parameter.</param>
    /// <param name="parameter">When this method returns, contains either the retrieved parameter or null</param>
    /// <returns>a boolean indicating if the parameter could be made available and is not null</returns>
    /// <exception cref="ArgumentNullException">Thrown if <paramref name="element" /> is null</exception>
    public static bool TryGetParameter(this Element element, Guid guid, out Autodesk.Revit.DB.Parameter? parameter)
    {
        if (element is null)
            throw new ArgumentNullException(nameof(element));

        return TryValidateParameter(element.get_Parameter(guid), out parameter);
    }

    /// <summary>
    /// Tries to get the parameter on an element by the defined <see cref="Definition"/>
    /// </summary>
    /// <param name="element">The element to retrieve the parameter from</param>
    /// <param name="definition">A parameter's definition (not associated with a Family), which can be created through The Revit application.</param>
    /// <param name="parameter">When this method returns, contains either the retrieved parameter or null</param>
    /// <returns>a boolean indicating if the parameter could be made available and is not null</returns>
    /// <exception cref="ArgumentNullException">Thrown if <paramref name="element" /> is null</exception>
    public static bool TryGetParameter(this Element element, Definition definition,
        out Autodesk.Revit.DB.Parameter? parameter)
    {
        if (element is null)
            throw new ArgumentNullException(nameof(element));
        if (definition is null)
            throw new ArgumentNullException(nameof(definition));

        return TryValidateParameter(element.get_Parameter(definition), out parameter);
    }

    /// <summary>
    /// Tries to get the parameter by name on an element.
    /// If the parameter is not found by name it will return null.
    /// </summary>
    ///<remarks>
    /// This method will also find parameters in type instance if not available in element instance directly
    ///</remarks>
    /// <param name="element">The element the request the parameter from.</param>
    /// <param name="parameterName">The parameter name to get.</param>
    /// <param name="parameter">When this method returns, contains either the retrieved parameter or null</param>
    /// <returns>a boolean indicating if the parameter could be made available and is not null</returns>
    /// <exception cref="ArgumentNullException">Thrown if <paramref name="element" /> or the <paramref name="parameterName" /> are null</exception>
    public static bool TryGetParameter(this Element element, string parameterName,
        out Autodesk.Revit.DB.Parameter? parameter)
    {
        if (element is null)
            throw new ArgumentNullException(nameof(element));

        if (parameterName is null)
            throw new ArgumentNullException(nameof(parameterName));

        // LookupParameter finds the parameter by name, so with duplicate names which parameter is
        // returned is decided by Revit.
        return TryValidateParameter(element.LookupParameter(parameterName), out parameter);
    }
}
