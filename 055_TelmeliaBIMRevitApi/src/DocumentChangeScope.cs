using Autodesk.Revit.DB;
using Telmelia.BIM.Revit.Api.Comparer;
using Telmelia.BIM.Revit.Api.Extensions;

namespace Telmelia.BIM.Revit.Api;

/// <summary>
/// Represents a scope for tracking changes within a Revit document for a specific element type.
/// </summary>
/// <typeparam name="T">The type of Revit element to track. Must derive from Autodesk.Revit.DB.Element.</typeparam>
public sealed class DocumentChangeScope<T>
    where T : Element
{
    /// <summary>
    /// The reference Revit document to track
    /// </summary>
    private readonly Document _document;

    /// <summary>
    /// Initializes a new instance of the DocumentChangeScope class with the specified Revit document.
    /// </summary>
    /// <param name="document">The Revit document to track changes for. Cannot be null.</param>
    /// <exception cref="ArgumentNullException">Thrown when the document parameter is null.</exception>
    public DocumentChangeScope(Document document)
    {
        // A null document is rejected here so every later collection call can assume a live
        // document.
        _document = document ?? throw new ArgumentNullException(nameof(document));
    }

    /// <summary>
    /// A collection of elements marked by this class
    /// </summary>
    private readonly List<T> _elements = [];

    /// <summary>
    /// Comparer for Revit elements comparing via ID.
    /// </summary>
    private readonly ElementEqualityComparer<T> _comparer = new();

    /// <summary>
    /// Sets the baseline reference by collecting and storing the current elements from the document.
    /// This method should be called to establish a reference point before scope starts.
    /// </summary>
    /// <returns>An <see cref="IReadOnlyList{T}"/> containing the current elements in the document.</returns>
    public IReadOnlyList<T> SetReference()
    {
        // The list is materialized before the reference is replaced, so a failing collection
        // leaves the previous reference intact.
        var elements = _document.CollectElements<T>();
        // Clearing first makes repeated calls replace the reference rather than accumulate
        // duplicates.
        _elements.Clear();
        _elements.AddRange(elements);
        return elements;
    }

    /// <summary>
    /// Retrieves a list of elements that exist in the current document state but were not present in the reference state.
    /// Compares current document elements against the stored reference to detect newly added elements of type T.
    /// </summary>
    /// <returns>An <see cref="IReadOnlyList{T}"/> containing elements that were added since the last reference state.</returns>
    public IReadOnlyList<T> GetAdded()
    {
        // The document is queried afresh on each call; the reference list itself is never updated
        // here.
        var documentElements = _document.CollectElements<T>();
        // Equality goes by UniqueId, not object identity, because each collection returns new
        // wrapper objects for the same elements. Except also drops duplicates from the result.
        var addedElements = documentElements.Except(_elements, _comparer);
        return addedElements.ToList();
    }

    /// <summary>
    /// Retrieves a list of elements that exist in the reference state but are no longer present in the current document state.
    /// Compares stored reference elements against current document elements to detect deleted elements of type T.
    /// </summary>
    /// <returns>An <see cref="IReadOnlyList{T}"/> containing elements that were removed since the last reference state.</returns>
    public IReadOnlyList<T> GetRemoved()
    {
        // With no reference set, or after Clear, the reference is empty and this always returns an
        // empty list.
        var documentElements = _document.CollectElements<T>();
        // The direction is reversed from GetAdded: reference minus current gives the deleted
        // elements.
        var removedElements = _elements.Except(documentElements, _comparer);
        return removedElements.ToList();
    }

    /// <summary>
    /// Clears the stored reference state by removing all tracked elements.
    /// After calling this method, subsequent calls to GetAdded() and GetRemoved() will use an empty reference state.
    /// </summary>
    public void Clear() => _elements.Clear();
}
