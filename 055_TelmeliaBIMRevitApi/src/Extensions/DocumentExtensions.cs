using Autodesk.Revit.DB;

namespace Telmelia.BIM.Revit.Api.Extensions;

/// <summary>
/// Extension methods for the Document class
/// </summary>
public static class DocumentExtensions
{
    /// <summary>
    /// Generic function to recieve all types of elements within a certain TypeDefinition.
    /// </summary>
    /// <typeparam name="T">The type of elements to collect. Must be a derived type of Element.</typeparam>
    /// <param name="document">The Revit document from which elements are collected</param>
    /// <returns>A list of Elements of type T</returns>
    /// <exception cref="ArgumentException">Will be thrown if the argument is not a derived type of Element</exception>
    public static IReadOnlyList<T> CollectElements<T>(this Document document)
        where T : Element
    {
        if (document is null)
            throw new ArgumentNullException(nameof(document));

        // Element itself is refused; ElementClassFilter is given the type T to match.
        if (typeof(T) == typeof(Element))
            throw new ArgumentException($"{nameof(T)} has to be a child of {nameof(Element)}");

        var filter = new ElementClassFilter(typeof(T));
        // Cast throws if the filter returns an element that is not a T.
        return document.CollectElements(filter).Cast<T>().ToList();
    }

    /// <summary>
    /// Gets all elements that passes the provide filter in the provide document
    /// </summary>
    /// <param name="document">The Revit document from which elements are collected</param>
    /// <param name="elementFilter">The filter to use</param>
    /// <returns>All elements in the current document that passes the filter</returns>
    /// <exception cref="ArgumentNullException">Thrown when one of the arguments is null</exception>
    public static IReadOnlyList<Element> CollectElements(this Document document, ElementFilter elementFilter)
    {
        if (document is null)
            throw new ArgumentNullException(nameof(document));

        if (elementFilter is null)
            throw new ArgumentNullException(nameof(elementFilter));

        // The collector is disposed after ToList has copied the results, so the returned list
        // stays usable.
        using var collector = new FilteredElementCollector(document);
        return collector.WherePasses(elementFilter).ToElements().ToList();
    }
}
