using System;
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry {

  /// <summary>
  /// Represents any dimensional box.
  /// </summary>
  internal class AnyDimBox {
    private readonly IList<double> lowCorner;
    private readonly IList<double> diagonal;

    /// <summary>
    /// Creates n-dimensional Box.
    /// </summary>
    /// <param name="lowCorner">List of coordinates of point with the lowest coordinate values.</param>
    /// <param name="diagonal">List of dimension values. The diagonal is the lenght
    /// from the lowest to the highest coordinates of points.</param>
    internal AnyDimBox(IList<double> lowCorner, IList<double> diagonal) {
      this.lowCorner = lowCorner ?? throw new ArgumentNullException(nameof(lowCorner), "box low corner must not be null");
      this.diagonal = diagonal ?? throw new ArgumentNullException(nameof(diagonal), "box diagonal must not be null");
      if (lowCorner.Count <= 1)
        throw new ArgumentException("box dimension must be greater than one", nameof(lowCorner));
      if (lowCorner.Count != diagonal.Count)
        throw new ArgumentException("count must be equal");
    }

    /// <summary>
    /// Shows the count of dimensions.
    /// </summary>
    internal int Dimension { get { return lowCorner.Count; } }
    
    /// <summary>
    /// Returns list of coordinates of point with the lowest coordinate values.
    /// </summary>
    internal IList<double> LowCorner { get { return lowCorner; } }

    /// <summary>
    /// Returns list of dimension values. The diagonal is the lenght
    /// from the lowest to the highest coordinates of points.
    /// </summary>
    internal IList<double> Diagonal { get { return diagonal; } }

    /// <summary>
    /// Returns <c>true</c> if this box lies within the box provided in argument.
    /// </summary>
    /// <param name="box">The container box.</param>
    /// <returns><c>true</c> if this box lies within the box provided in argument, otherwise <c>false</c>.</returns>
    internal bool IsInBox(AnyDimBox box) {
      if (box == null)
        throw new ArgumentNullException(nameof(box), "box must not be null");
      if (box.Dimension != Dimension)
        throw new ArgumentException("dimensions must be equal");
      for (int i = lowCorner.Count; --i >= 0;) {
        if (lowCorner[i] < box.lowCorner[i])
          return false;
      }
      for (int i = lowCorner.Count; --i >= 0;) {
        double p1 = lowCorner[i] + diagonal[i];
        double p2 = box.lowCorner[i] + box.diagonal[i];
        if (p1 > p2)
          return false;
      }
      return true;
    }

    internal Box ToBox() {
      return Box.CreateBox(lowCorner[0], lowCorner[1], lowCorner[0] + diagonal[0], lowCorner[1] + diagonal[1]);
    }
  }

  /// <summary>
  /// Represents the tree like organization of a spatial data.  
  /// </summary>
  internal class BoxTree<T> {
    private const int MaxDepth = 30;
    private readonly AnyDimBox outerBox;
    private readonly int depth;
    private readonly int dimension;
    private readonly int qo;
    private readonly int ql;
    private readonly Dictionary<int, BoxTreeCell<T>> dictionary;

    /// <summary>
    /// Creates an empty BoxTree.
    /// </summary>
    /// <param name="outerBox">The outer box of a tree.</param>
    /// <param name="depth">The tree depth. Should be in range from 2 to MaxDepth. MaxDepth depends on a 
    /// box dimension.</param>
    internal BoxTree(AnyDimBox outerBox, int depth) {
      this.outerBox = outerBox ?? throw new ArgumentNullException(nameof(outerBox), "box must not be null");
      if (outerBox.Diagonal.Any(d => d < Epsilon.SpaceEpsilon))
        throw new ArgumentException("Any box diagonal must not be zero length", nameof(outerBox));
      // The limit of MaxDepth divided by the dimension keeps cell numbers inside an int, since
      // each level multiplies the count by qo; for 2D the depth may be at most 15.
      if (depth < 2 || depth > MaxDepth / outerBox.Dimension)
        throw new ArgumentException("depth must be in range from 2 to MaxDepth", nameof(depth));
      this.depth = depth;
      this.dimension = outerBox.Dimension;
      // With dimension 2 each cell has qo = 4 children, and ql = 2 shifts the numbering so that
      // the root is 1 and the children of n are 4n-2 to 4n+1.
      this.qo = 1 << dimension;
      this.ql = qo - 2;
      this.dictionary = new Dictionary<int, BoxTreeCell<T>>();
    }

    
    /// <summary>
    /// Returns <c>true</c> if there is no any element in the tree, otherwise returns <c>false</c>.
    /// </summary>
    internal bool IsEmpty {
      get {
        return dictionary.Count == 0;
      }
    }

    /// <summary>
    /// Returns outer box of the tree.
    /// </summary>
    internal AnyDimBox OuterBox {
      get {
        return outerBox;
      }
    }

    /// <summary>
    /// Returns the current depth of the tree.
    /// </summary>
    internal int Depth {
      get {
        return depth;
      }
    }


    /// <summary>
    /// Returns the number of the maximal number of an existing box.
    /// </summary>
    internal int MaxBoxNumber {
      get {
        // Counts the cells of a full tree as the geometric sum (qo^depth - 1) / (qo - 1); for 2D
        // with depth 3 this is (64 - 1) / 3 = 21.
        return ((int)Math.Round(Math.Pow(qo, depth)) - 1) / (qo - 1);
      }
    }


    /// <summary>
    /// Adds a pair to the tree.
    /// </summary>
    /// <param name="element">An element.</param>
    /// <param name="elementBox">An element box. Should be within the Outer box of the tree. There is no
    /// any checking about it.</param>
    internal void AddElement(T element, AnyDimBox elementBox) {
      if (elementBox == null)
        throw new ArgumentNullException(nameof(elementBox), "element box must not be null");
      // The cell number depends only on the box, so adding the same element twice stores it twice
      // in the same cell.
      int number = NumberFromBox(elementBox);
      if (dictionary.TryGetValue(number, out var cell)) {
        cell.Elements.Add(element);
        return;
      }
      cell = new BoxTreeCell<T>();
      cell.Elements.Add(element);
      dictionary.Add(number, cell);
      // Every ancestor up to the root must exist in the dictionary because ProcessWithDescendants
      // stops at the first missing cell number. The walk stops at the first ancestor already
      // present, since its own ancestors were added with it.
      int ancestor = number;
      while (ancestor > 1) {
        ancestor = GetAncestorNumber(ancestor);
        if (dictionary.ContainsKey(ancestor))
          break;
        dictionary.Add(ancestor, new BoxTreeCell<T>());
      }
    }

    /// <summary>
    /// Removes an element from the tree.
    /// </summary>
    /// <param name="element">An element to remove.</param>
    /// <param name="elementBox">An element box.</param>
    internal void RemoveElement(T element, AnyDimBox elementBox) {
      if (elementBox == null)
        throw new ArgumentNullException(nameof(elementBox), "element box must not be null");
      int number = NumberFromBox(elementBox);
      // Cells are never removed, even when emptied, so IsEmpty stays false after every element has
      // been removed.
      if (dictionary.TryGetValue(number, out var cell))
        cell.Elements.Remove(element);
    }

    /// <summary>
    /// Removes all elements from the OctTree.
    /// </summary>
    internal void Clear() {
      dictionary.Clear();
    }


    /// <summary>
    /// Returns a Cell for given box number or null if there is no elements in a cell.
    /// </summary>
    internal BoxTreeCell<T> CellAt(int number) {
      if (!dictionary.TryGetValue(number, out var cell))
        return null;
      return cell;
    }


    /// <summary>
    /// Calls the receiver method of elements, contained in the box. Iteration will be canceled
    /// after the cancel signal will be triggered. 
    /// </summary>
    /// <param name="box">The box of receiving.</param>
    /// <param name="cancel">The signal that can stop iteration.</param>
    /// <remarks>The order of receiving calls is not determined.</remarks>
    internal void Process(AnyDimBox box, Signal cancel, Action<T> receiver) {
      if (box == null)
        throw new ArgumentNullException(nameof(box), "box must not be null");
      if (cancel == null)
        throw new ArgumentNullException(nameof(cancel), "cancel must not be null");
      if (receiver == null)
        throw new ArgumentNullException(nameof(receiver), "receiver must not be null");
      int number = NumberFromBox(box);
      // Elements stored in ancestor cells have larger boxes that may overlap the query, so they
      // are reported together with the subtree of the query cell.
      ProcessAncestors(number, cancel, receiver);
      ProcessWithDescendants(number, cancel, receiver);
    }

    /// <summary>
    /// Calls the receiver method for all elements in the tree. Iteration will be canceled
    /// after the cancel signal will be triggered. 
    /// </summary>
    /// <param name="cancel">The signal that can stop iteration.</param> 
    internal void ProcessAll(Signal cancel, Action<T, int> receiver) {
      if (cancel == null)
        throw new ArgumentNullException(nameof(cancel), "cancel must not be null");
      if (receiver == null)
        throw new ArgumentNullException(nameof(receiver), "receiver must not be null");
      // Elements are reported with the number of the cell that holds them, in dictionary order.
      foreach (var pair in dictionary) {
        var boxN = pair.Key;
        foreach (var elem in pair.Value.Elements) {
          receiver(elem, boxN);
          if (cancel.Triggered)
            return;
        }
      }
    }

    /// <summary>
    /// Returns a box with given number.
    /// </summary>
    internal AnyDimBox BoxFromNumber(int number) {
      double[] coef = new double[dimension];
      double nom = 1.0;
      int n = number;
      while (n > 1) {
        // Recovers the child index 0 to qo-1 within the parent; each set bit places the cell in
        // the upper half along that axis.
        int lowBits = (n + ql) % qo;
        for (int i = 0; i < coef.Length; i++) {
          if ((lowBits & (1 << i)) != 0)
            coef[i] += nom;
        }
        n = GetAncestorNumber(n);
        // Each level up halves the cell size, so nom ends as 2^level and coef counts offsets in
        // units of the smallest size.
        nom *= 2;
      }
      double[] low = new double[dimension];
      double[] dia = new double[dimension];
      for (int i = 0; i < dimension; i++) {
        dia[i] = outerBox.Diagonal[i] / nom;
        low[i] = outerBox.LowCorner[i] + dia[i] * coef[i];
      }
      return new AnyDimBox(low, dia);
    }

    /// <summary>
    /// Calculates a number from a box with number within the tree.
    /// </summary>
    internal int NumberFromBox(AnyDimBox box) {
      if (box == null)
        throw new ArgumentNullException("box", "box must not be null");
      int number = 1;
      // Descends from the root while one child fully contains the box; a box that straddles a
      // child boundary stays in the deepest cell that holds it whole.
      for (int level = 2; level <= depth; ++level) {
        int start = qo * number - ql;
        int end = start + qo - 1;
        int child = start;
        for (; child <= end; ++child) {
          var thebox = BoxFromNumber(child);
          if (box.IsInBox(thebox)) {
            number = child;
            break;
          }
        }
        // No child contains the box, so the current number is the deepest cell that does.
        if (child > end) // not found
          break;
      }
      return number;
    }

    /// <summary>
    /// Visits only strict ancestors; the cell of the query number itself is left to
    /// ProcessWithDescendants, so no element is reported twice.
    /// </summary>
    void ProcessAncestors(int number, Signal cancel, Action<T> receiver) {
      if (cancel.Triggered)
        return;
      while (number > 1) {
        number = GetAncestorNumber(number);
        if (dictionary.TryGetValue(number, out var cell)) {
          foreach (var elem in cell.Elements) {
            receiver(elem);
            if (cancel.Triggered)
              return;
          }
        }
      }
    }

    void ProcessWithDescendants(int number, Signal cancel, Action<T> receiver) {
      if (cancel.Triggered)
        return;
      if (!dictionary.TryGetValue(number, out var cell))
        return;
      foreach (var elem in cell.Elements) {
        receiver(elem);
        if (cancel.Triggered)
          return;
      }
      // Stops before the child numbers overflow an int.
      if (number + ql >= int.MaxValue / qo)
        return;
      int start = number * qo - ql;
      int end = start + qo;
      for (int child = start; child < end; ++child)
        ProcessWithDescendants(child, cancel, receiver);
    }

    int GetAncestorNumber(int number) {
      // Inverse of the child numbering: for 2D, children 6 to 9 all give (n + 2) >> 2 = 2; the
      // root has no ancestor, so it yields 0.
      return number > 1 ? (number + ql) >> dimension : 0;
    }
  }
}
