using System;
using System.Diagnostics.CodeAnalysis;


namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Uniquely identifies an element within a document 
  /// </summary>
  /// <remarks>This class can be used to uniquely identify elements inside a document</remarks>
  public partial class ElementId
  {
    /// <summary>
    /// Initializes a new ElementId instance with the specified ID of BuiltInParameter.
    /// </summary>
    /// <param name="parameterId">The BuiltInParameter specifies the parameter.</param>
    public ElementId(BuiltInParameter parameterId)
    {
      // The enum's underlying number becomes the id directly.
      m_Id = (int)parameterId;

    }

    /// <summary>
    /// Initializes a new ElementId instance with the specified ID of BuiltInCategory.
    /// </summary>
    /// <param name="categoryId">The BuiltInCategory specifies the category.</param>
    public ElementId(BuiltInCategory categoryId)
    {
      m_Id = (int)categoryId;
    }

    /// <summary>
    /// Initializes a new ElementId instance with the specified est ID.
    /// </summary>
    /// <param name="id">The integer represents ID of element.</param>
    public ElementId(int id)
    {
       m_Id = id;
    }

    /// <summary>
    /// Initializes a new ElementId instance with the specified reference object.
    /// </summary>
    /// <param name="id">The reference object of an ElementId object.</param>
    internal ElementId(ElementId id)
    {
      // This copies the integer, so the new id does not alias the source. Passing a null source
      // throws.
      m_Id = id.m_Id;
    }

    /// <summary>
    /// The integer value of ID. For Element, it is the integer value of its ID
    /// </summary>
    public int IntegerValue
    {
      get { return m_Id; }
    }

    /// <summary>
    /// Returns a string that represents the current ElementId class object.
    /// </summary>
    /// <returns>A formatted string that represents an instance of ElementId.</returns>
    public override String ToString()
    {
      return (m_Id.ToString());
    }

    /// <summary>
    /// Tests whether the specified object is a ElementId with same id as the current ElementId object.
    /// </summary>
    /// <param name="obj">The specified object.</param>
    /// <returns>True if the specified object is a ElementId with same id. False otherwise.</returns>
    public override bool Equals(Object obj)
    {
      // Check if null
            if (null == obj)
            {
                return false;
            }
            ElementId other = obj as ElementId;

            // Is null or the wrong type?
            if ((ElementId)null == other)
            {
                return false;
            }

      // Equality depends only on the integer, so distinct instances with the same value compare
      // equal.
      return m_Id == other.m_Id;
    }

    /// <summary>
    /// Returns the hash value of the ID of the current ElementId object.
    /// </summary>
    /// <returns>The hash value of the ID of the current ElementId object.</returns>
    public override int GetHashCode()
    {
      // The integer itself is the hash, which stays consistent with Equals. For example, ids 5 and
      // 5 both hash to 5.
      return m_Id;
    }

    /// <summary>
    /// A special ElementId.
    /// </summary>
    /// <remarks>Used to specify or detect an invalid element.</remarks>
    public static ElementId InvalidElementId
    {
      // Each call returns a new instance. Compare against it with == or Equals, never by
      // reference.
      get { return new ElementId(-1); }
    }

    /// <summary>
    /// Compares current ElementId with the specified ElementId.
    /// </summary>
    /// <param name="id">The specified ElementId</param>
    /// <returns>1 if current ElementId is larger than the specified ElementId,
    /// 0 if equals, -1 if less than the specified ElementId </returns>  
    public int Compare(ElementId id)
    {
      int this_id = m_Id;
      // A null argument throws here.
      int other_id = id.m_Id;

      if (this_id == other_id)
        return 0;
      else
      {
        int value = 1;
        // Equality was handled above, so <= here acts as <. For example, 3 compared with 7 gives
        // -1, and 7 compared with 3 gives 1.
        if (this_id <= other_id)
          value = -1;
        return value;
      }

    }

    /// <summary>
    /// Overloads the equal operator to compare if two ElementIds represent the same element.
    /// </summary>
    /// <param name="first">The first ElementId to compare.</param>
    /// <param name="second">The second ElementId to compare.</param>
    /// <returns>True if two ElementIds represent the same element. False otherwise.</returns>
    static public bool operator ==(ElementId first, ElementId second)
    {
      // Casting to object avoids calling this operator again. Two nulls are equal, and null is
      // never equal to a non-null id.
      if (null == (object)first)
        return null == (object)second;

      if (null == (object)second)
        return false;

      return first.m_Id == second.m_Id;
    }

    /// <summary>
    /// Overloads the not-equal operator to compare if two ElementIds do not represent the same element.
    /// </summary>
    /// <param name="first">The first ElementIds to compare.</param>
    /// <param name="second">The second ElementIds to compare.</param>
    /// <returns>False if two ElementIds represent the same element. True otherwise.</returns>
    static public bool operator !=(ElementId first, ElementId second)
    {
      // Inequality is defined through == so the null rules stay consistent.
      return !(first == second);
    }

    /// <summary>
    /// Overloads the less-than operator, comparing IntegerValue of two ElementIds.
    /// </summary>
    /// <param name="elementId1">The first ElementId to compare.</param>
    /// <param name="elementId2">The second ElementId to compare.</param>
    /// <returns>True if the IntegerValue of ElementId is less than another IntegerValue of ElementId,
    ///          False otherwise.</returns>
    static public bool operator <(ElementId elementId1, ElementId elementId2)
    {
      // No pointer comparison.
      if ((ElementId)null == elementId1 || (ElementId)null == elementId2)
      {
        // Any null operand makes all four ordering operators false, so null <= null is false even
        // though null == null is true.
        return false;
      }
      return elementId1.m_Id < elementId2.m_Id;
    }
    /// <summary>
    /// Overloads the greater-than operator, comparing IntegerValue of two ElementIds.
    /// </summary>
    /// <param name="elementId1">The first ElementId to compare.</param>
    /// <param name="elementId2">The second ElementId to compare.</param>
    /// <returns>True if the IntegerValue of ElementId is greater than another IntegerValue of ElementId,
    ///          False otherwise.</returns>
    static public bool operator >(ElementId elementId1, ElementId elementId2)
    {
      // No pointer comparison.
      if ((ElementId)null == elementId1 || (ElementId)null == elementId2)
      {
        return false;
      }
      return elementId1.m_Id > elementId2.m_Id;
    }
    /// <summary>
    /// Overloads the less-then-or-equal operator, comparing IntegerValue of two ElementIds.
    /// </summary>
    /// <param name="elementId1">The first ElementId to compare.</param>
    /// <param name="elementId2">The second ElementId to compare.</param>
    /// <returns>True if the IntegerValue of ElementId is less than or equal to another 
    ///          IntegerValue of ElementId, False otherwise.</returns>
    static public bool operator <=(ElementId elementId1, ElementId elementId2)
    {
      // No pointer comparison.
      if ((ElementId)null == elementId1 || (ElementId)null == elementId2)
      {
        return false;
      }
      // This is written as "not greater than" so that it matches the <= semantics. For example, 4
      // <= 4 is true.
      return (!(elementId1.m_Id > elementId2.m_Id));
    }
    /// <summary>
    /// Overloads the greater-then-or-equal operator, comparing IntegerValue of two ElementIds.
    /// </summary>
    /// <param name="elementId1">The first ElementId to compare.</param>
    /// <param name="elementId2">The second ElementId to compare.</param>
    /// <returns>True if the IntegerValue of ElementId is greater than or equal to another 
    ///          IntegerValue of ElementId, False otherwise.</returns>
    static public bool operator >=(ElementId elementId1, ElementId elementId2)
    {
      // No pointer comparison.
      if ((ElementId)null == elementId1 || (ElementId)null == elementId2)
      {
        return false;
      }
      return (!(elementId1.m_Id < elementId2.m_Id));
    }

    private int m_Id;

  }

}
