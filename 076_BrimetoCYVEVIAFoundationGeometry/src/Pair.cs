using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
  /// <summary>
  /// Represents a pair of items.
  /// </summary>
  public readonly partial struct Pair<T1, T2>: IEquatable<Pair<T1, T2>>
  {
    private readonly T1 item1;
    private readonly T2 item2;

    /// <summary>
		/// Initializes a new instance of the <see cref="Pair{T1, T2}"/> struct.
		/// </summary>
		/// <param name="item1">The first item.</param>
		/// <param name="item2">The second item.</param>
    public Pair(T1 item1, T2 item2)
    {
      this.item1 = item1;
      this.item2 = item2;
    }

    /// <summary>
    /// Gets the first item.
    /// </summary>
    public T1 Item1
    {
      get
      {
        return item1;
      }
    }

    /// <summary>
    /// Gets the second item.
    /// </summary>
    public T2 Item2
    {
      get
      {
        return item2;
      }
    }

    /// <summary>
    /// A sign used to compare two pairs.
    /// </summary>
    /// <param name="pair1">The first pair.</param>
    /// <param name="pair2">The second pair.</param>
    /// <returns>True, if the items of the first pair are equal to the items of the seconds pair; otherwise false.</returns>
    public static bool operator ==(in Pair<T1, T2> pair1, in Pair<T1, T2> pair2)
    {
      // Compares the items with the default equality comparers, which accept null items.
      return (System.Collections.Generic.EqualityComparer<T1>.Default.Equals(pair1.item1, pair2.item1) && System.Collections.Generic.EqualityComparer<T2>.Default.Equals(pair1.item2, pair2.item2));
    }

    /// <summary>
    /// Inequality operator, the negation of ==.
    /// </summary>
    public static bool operator !=(in Pair<T1, T2> value1, in Pair<T1, T2> value2) => !(value1 == value2);

    /// <summary>
    /// Tests equality of both items.
    /// </summary>
    public bool Equals(Pair<T1, T2> other) => this == other;

    /// <inheritdoc/>
    public override bool Equals(object obj) => obj is Pair<T1, T2> other && Equals(other);

    /// <summary>
		/// Creates a text representation of the present pair.
		/// </summary>
		/// <returns>The text representation of the pair.</returns>
    public override string ToString()
    {
      // Pre-sizes the builder for the two blocks that follow.
      ParseStringTools tools = new ParseStringTools(2);
      tools.AppendBlock(item1.ToString());
      tools.AppendBlock(item2.ToString());
      return tools.ToString();
    }

    /// <summary>
		/// Calculates the hash code of the present pair.
		/// </summary>
		/// <returns>The hash code.</returns>
    /// <remarks>
    /// The hash code is the exclusive or of the hash codes of both items.
    /// </remarks>
    public override int GetHashCode()
    {
      // XOR makes pairs with swapped equal values, and pairs whose two items share a hash,
      // collide.
      return (item1.GetHashCode() ^ item2.GetHashCode());
    }
  }
}
