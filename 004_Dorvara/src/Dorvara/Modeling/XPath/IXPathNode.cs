namespace Dorvara.Modeling.XPath
{
    /// <summary>
    /// A named node of a tree that XPathSelectableExtensions walks: an element, or an attribute
    /// whose Value a predicate such as [@name='x'] compares.
    /// </summary>
    public interface IXPathNode
    {
        string XPathName { get; }

        object Value { get; }
    }
}
