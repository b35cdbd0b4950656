using System.Collections.Generic;

namespace Dorvara.Modeling.XPath
{
    /// <summary>
    /// An element that XPath-like paths select from: "/" steps into GetChildren, "//" into all
    /// descendants, a relative step into GetAllNodes; "@name" reads GetAttributes and "#tag" tests
    /// Tags.
    /// </summary>
    public interface IXPathSelectable : IXPathNode
    {
        IXPathSelectable[] GetChildren();

        IXPathNode[] GetAttributes();

        IXPathSelectable[] GetAllNodes();

        ICollection<string> Tags { get; }
    }
}
