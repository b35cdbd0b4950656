using System;

namespace Autodesk.Revit.DB.IFC
{
   /// <summary>
   /// The type of the primitive IIFCDataPrimitive.
   /// </summary>
   public enum IFCDataPrimitiveType
   {
      /// <summary>
      /// Integer value, corresponds to IIFCIntegerPrimitive.
      /// </summary>
      Integer,
      /// <summary>
      /// Unknown, no IIFCDataPrimitive will have this type. Implementors of IIFCDataPrimitive may use this to indicate an unknown type or error case.
      /// </summary>
      Unknown = 21,
      /// <summary>
      /// An aggregated type consisting of multiple IIFCDataPrimitive's, corresponds to IIFCAggregatePrimitive.
      /// </summary>
      Aggregate = 9,
      /// <summary>
      /// An instance value.
      /// </summary>
      Instance = 8,
      /// <summary>
      /// An enumeration unit, corresponds to IIFCEnumeration.
      /// </summary>
      Enumeration = 6,
      /// <summary>
      /// A binary value, consisting of a number of bits, corresponds to IIFCBinaryPrimitive.
      /// </summary>
      Binary = 5,
      /// <summary>
      /// A string, corresponds to IIFCStringPrimitive.
      /// </summary>
      String = 4,
      /// <summary>
      /// An enumeration type with exactly 3 possible values, corresponds to IIFCLogicalPrimitive.
      /// </summary>
      Logical = 3,
      /// <summary>
      /// A binary enumeration, reduced user interface, corresponds to IIFCBooleanPrimitive.
      /// </summary>
      Boolean = 2,
      /// <summary>
      /// Floating-point number, corresponds to IIFCDoublePrimitive..
      /// </summary>
      Double = 1,
   }
}
