using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry {

  /// <summary>
  /// Represents the tree like organization of a spatial data.  
  /// </summary>
  public class QuadTree<T> {
    private const int DefaultDepthValue = 10;
    private const int MaxDepthValue = 15;
    private readonly BoxTree<T> boxTree;

    /// <summary>
    /// Creates an empty QuadTree. The default depth equals DefaultDepth.
    /// </summary>
    /// <param name="box">The outer box of the tree. May not be null.</param>
    public QuadTree(in Box box) : this(box, DefaultDepthValue) {
    }

    /// <summary>
    /// Creates an empty QuadTree.
    /// </summary>
    /// <param name="box">The outer box of the tree. May not be null.</param>
    /// <param name="depth">The tree depth. Should be in range from 2 to MaxDepth.</param>
    public QuadTree(in Box box, int depth) {
      if (!box.IsValid)
        throw new ArgumentException("box must be valid", nameof(box));
      // MaxDepthValue 15 matches the BoxTree limit of 30 / 2 for two dimensions.
      if (depth < 2 || depth > MaxDepthValue)
        throw new ArgumentException("depth must be in range from 2 to MaxDepth", nameof(depth));
      // Converts from edge coordinates to a low corner plus extent. An invalid box is rejected
      // above, before the BoxTree checks the extent against SpaceEpsilon.
      boxTree = new BoxTree<T>(new AnyDimBox(new[] { box.LeftX, box.BottomY }, new[] { box.RightX - box.LeftX, box.TopY - box.BottomY }), depth);
    }

    /// <summary>
    /// Returns outer box of the tree.
    /// </summary>
    public Box OuterBox {
      get {
        return boxTree.OuterBox.ToBox();
      }
    }

    /// <summary>
    /// Returns <c>true</c> if there is no any element in the tree, otherwise returns <c>false</c>.
    /// </summary>
    public bool IsEmpty {
      get {
        return boxTree.IsEmpty;
      }
    }

    /// <summary>
    /// Returns the maximal allowed depth of the tree.
    /// </summary>
    public int MaxDepth {
      get {
        return MaxDepthValue;
      }
    }

    /// <summary>
    /// Returns the default depth of the tree.
    /// </summary>
    public int DefaultDepth {
      get {
        return DefaultDepthValue;
      }
    }

    /// <summary>
    /// Returns the current depth of the tree.
    /// </summary>
    public int Depth {
      get {
        return boxTree.Depth;
      }
    }

    /// <summary>
    /// Returns maximal number of existing box.
    /// </summary>
    public int MaxBoxNumber {
      get {
        return boxTree.MaxBoxNumber;
      }
    }

    /// <summary>
    /// Adds the element with its box to the tree.
    /// </summary>
    /// <param name="element">The element value.</param>
    /// <param name="elementBox">The element box. It should be
    /// within the outer box of the tree. There is no any checking about it.</param>
    public void AddElement(T element, in Box elementBox) {
      if (!elementBox.IsValid)
        throw new ArgumentException("element box must be valid", nameof(elementBox));
      boxTree.AddElement(element, new AnyDimBox(new[] { elementBox.LeftX, elementBox.BottomY }, new[] { elementBox.RightX - elementBox.LeftX, elementBox.TopY - elementBox.BottomY }));
    }

    /// <summary>
    /// Removes an element with its box from the tree.
    /// </summary>
    /// <param name="element">The element value.</param>
    /// <param name="elementBox">The element box.</param>
    public void RemoveElement(T element, in Box elementBox) {
      if (!elementBox.IsValid)
        throw new ArgumentException("element box must be valid", nameof(elementBox));
      boxTree.RemoveElement(element, new AnyDimBox(new[] { elementBox.LeftX, elementBox.BottomY }, new[] { elementBox.RightX - elementBox.LeftX, elementBox.TopY - elementBox.BottomY }));
    }

    /// <summary>
    /// Calls the receiving method of elements, contained in the box.  
    /// </summary>
    /// <param name="box">The box of receiving.</param>
    /// <remarks>The order of receiving calls is not determined.</remarks>
    public void Process(in Box box, Action<T> receiver) {
      if (!box.IsValid)
        throw new ArgumentException("box must be valid", nameof(box));
      if (receiver == null)
        throw new ArgumentNullException(nameof(receiver), "receiver must not be null");
      // A fresh signal that is never triggered lets the whole query run.
      boxTree.Process(new AnyDimBox(new[] { box.LeftX, box.BottomY }, new[] { box.RightX - box.LeftX, box.TopY - box.BottomY }), new Signal(), receiver);
    }

    /// <summary>
    /// Calls the receiving method of elements, contained in the box. The iteration will be canceled 
    /// right after cancel signal will be triggered.  
    /// </summary>
    /// <param name="box">The box of receiving.</param>
    /// <param name="cancelSignal">Cancel signal which can stop the iteration.</param>
    /// <remarks>The order of receiving calls is not determined.</remarks>
    public void Process(in Box box, Signal cancelSignal, Action<T> receiver) {
      if (!box.IsValid)
        throw new ArgumentException("box must be valid", nameof(box));
      if (cancelSignal == null)
        throw new ArgumentNullException(nameof(cancelSignal), "cancel signal must not be null");
      if (receiver == null)
        throw new ArgumentNullException(nameof(receiver), "receiver must not be null");
      boxTree.Process(new AnyDimBox(new[] { box.LeftX, box.BottomY }, new[] { box.RightX - box.LeftX, box.TopY - box.BottomY }), cancelSignal, receiver);
    }

    /// <summary>
    /// Calls the receiving method for all elements in the tree.  
    /// </summary>
    public void ProcessAll(Action<T, int> receiver) {
      if (receiver == null)
        throw new ArgumentNullException(nameof(receiver), "receiver must not be null");
      boxTree.ProcessAll(new Signal(), receiver);
    }

    /// <summary>
    /// Calls the receiving method for all elements in the tree. The iteration will be canceled 
    /// right after cancel signal will be triggered. 
    /// </summary>
    /// <param name="cancelSignal">Cancel signal which can stop the iteration.</param>
    public void ProcessAll(Signal cancelSignal, Action<T, int> receiver) {
      if (cancelSignal == null)
        throw new ArgumentNullException(nameof(cancelSignal), "cancel signal must not be null");
      if (receiver == null)
        throw new ArgumentNullException(nameof(receiver), "receiver must not be null");
      boxTree.ProcessAll(cancelSignal, receiver);
    }

    /// <summary>
    /// Returns a box of the given number.
    /// </summary>
    internal Box BoxFromNumber(int number) {
      // Numbers outside 1 to MaxBoxNumber give the default box instead of an exception.
      if (number < 1 || number > boxTree.MaxBoxNumber)
        return default(Box);
      var box = boxTree.BoxFromNumber(number);
      if (box == null)
        return default(Box);
      return box.ToBox();
    }

    /// <summary>
    /// Calculates a number of the given box.
    /// </summary>
    internal int NumberFromBox(in Box box) {
      if (!box.IsValid)
        throw new ArgumentException("box must be valid", nameof(box));
      return boxTree.NumberFromBox(new AnyDimBox(new[] { box.LeftX, box.BottomY }, new[] { box.RightX - box.LeftX, box.TopY - box.BottomY }));
    }

    /// <summary>
    /// Returns a list of elements located in given box. Returns null if there is no any element in a box.
    /// </summary>
    internal IList<T> ElementsAt(int number) {
      var cell = boxTree.CellAt(number);
      if (cell == null)
        return null;
      // Callers get a read-only view, so they cannot change the cell contents.
      return cell.Elements.AsReadOnly();
    }
  }
}
