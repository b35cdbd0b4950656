#region Namespaces

using System;

using Autodesk.Revit.Exceptions;

#endregion

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Identity is the Guid alone; two instances built from the same Guid compare equal.
  /// </summary>
  public partial class NumberingSchemaType : Autodesk.Revit.DB.GuidEnum
  {
    /// <summary>
    /// The string holds the Guid as its component parts and is parsed by the GuidEnum base.
    /// </summary>
    internal NumberingSchemaType(string guidString)
      : base(guidString)
    {
    }

    /// <summary>
    /// Constructs an enumeration from a representative .NET Guid
    /// </summary>
    public NumberingSchemaType(System.Guid guid) : base(guid)
    {
    }

    #region Equality

    /// <summary>
    /// Compare two enumerations for equality.
    /// </summary>
    /// <param name="first">First enumeration.</param>
    /// <param name="second">Second enumeration.</param>
    /// <returns>True if the two enumeration refer to the same Guid, false if they do not.</returns>
    public static bool operator ==(NumberingSchemaType first, NumberingSchemaType second)
    {
      // Casting to object makes these null tests use reference comparison instead of calling this
      // operator again.
      if ( null ==  (object)first ) // careful, first might be null  
        return null ==  (object)second ; // if so, check if second is also null.
      else if (null ==  (object)second ) // first is not null here, so if second is null they are not equal. 
        return false ; 
      System.Guid e = second.Guid;
      System.Guid g = first.Guid;
      return g.Equals(e);
    }
    /// <summary>
    /// Compare two enumerations for inequality.
    /// </summary>
    /// <param name="first">First enumeration.</param>
    /// <param name="second">Second enumeration.</param>
    /// <returns>False if the two enumeration refer to the same Guid, true if they do not.</returns>
    public static bool operator !=(NumberingSchemaType first, NumberingSchemaType second)
    {
      // Kept as the exact negation of the equality operator, including the null cases.
      bool result;
      if ( null ==  (object)first ) 
      {
        result = ! ( null ==  (object)second ); // if first is null, equality reduces to equality between null and second, i.e. the inequality of second to null.
      }
      else if ( null ==  (object)second ) 
      {
        result = true; // if second is null, but not first, they are not equal so inequality should return true.
      }
      else
      {
        System.Guid e = second.Guid;
        System.Guid g = first.Guid;
        result = ! ( g.Equals(e) ); // In this case neither is null, and the equality is determined from a comparison between the two non-null guids stored in the enumerations.	
      }
      return result;
    }
    
    #endregion // Equality

  }
  
  /// <summary>
  /// This is a convenience class used to access each member of the enum as an individual Guid.
  /// </summary>
  public static class NumberingSchemaTypes
  {
    /// <summary>
    /// Each getter builds a new instance, so compare these values with == and not by reference.
    /// </summary>
    public static class StructuralNumberingSchemas
    {
      public static Autodesk.Revit.DB.NumberingSchemaType Rebar
      {
        get 
        {
          return new Autodesk.Revit.DB.NumberingSchemaType( "0xe0bc59cf, 0xa1aa, 0x48ae, 0x83, 0xa2, 0x63, 0x77, 0x80, 0xaf, 0x92, 0x3d") ;
        }
      }
      
      public static Autodesk.Revit.DB.NumberingSchemaType ReinforcementFabric
      {
        get 
        {
          return new Autodesk.Revit.DB.NumberingSchemaType( "0xf90085e5, 0xffbd, 0x4dea, 0xaa, 0xdc, 0x83, 0x7c, 0x93, 0xdf, 0x29, 0x43") ;
        }
      }

    }
    
  }
}
