using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry {
  /// <summary>
  /// Represents a part of box tree.
  /// </summary>
  internal class BoxTreeCell<T> {

    /// <summary>
    /// Holds only the elements whose box maps to this exact cell number; an ancestor created only
    /// to link a deeper cell has an empty list.
    /// </summary>
    internal List<T> Elements { get { return elements; } }
    private readonly List<T> elements = new List<T>();
  }
}
