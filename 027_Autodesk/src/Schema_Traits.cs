/*
 * Maps each managed value type that an extensible storage field can hold to one traits object,
 * whose get and set move a value between a managed object and a native entity field. The map is
 * built once, during type initialization of APIESFieldTraitsBase. The s_traits initializer calls
 * initTraits, which constructs every traits object, and each base constructor adds its own entry
 * to s_dictionary. Callers then find the handler with lookup(type) and call get or set with native
 * entity and field pointers and a display unit.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;


   // For internal implementation only.
   abstract class APIESFieldTraitsBase
   {
      /// <summary>
      /// Returns the traits registered for exactly this Type, or null when there are none. Matching
      /// is by Type equality, with no walk over base types or interfaces. So
      /// lookup(typeof(List&lt;int&gt;)) misses even though typeof(IList&lt;int&gt;) is registered,
      /// and callers must pass the declared interface type. Any call first forces the type
      /// initializer, so the whole table already exists.
      /// </summary>
      public static APIESFieldTraitsBase lookup(Type type)
      {
         APIESFieldTraitsBase traits = null;
         // On a miss, TryGetValue leaves traits at null, and that null is returned. A null type
         // argument makes Dictionary throw ArgumentNullException.
         s_dictionary.TryGetValue(type, out traits);

         return traits;
      }

      /// <summary>
      /// Each derived constructor passes the one Type it handles, and registration happens here as
      /// a side effect of construction, so creating an instance is what makes it findable.
      /// </summary>
      protected APIESFieldTraitsBase(Type type)
      {
         // Dictionary.Add throws ArgumentException on a key already present, so two traits for the
         // same Type abort initialization. The same happens when a traits class is constructed
         // again after initTraits has run: its Type is already in the table, so the second Add
         // throws.
         s_dictionary.Add(type, this);
      }

      /// <summary>
      /// Builds one instance of every traits class; the array elements exist for their
      /// constructors' side effect of filling s_dictionary. A traits class that is never
      /// constructed in this list is never registered, so adding a storable type means writing its
      /// class and listing it here exactly once.
      /// </summary>
      private static APIESFieldTraitsBase[] initTraits()
      {
         // Each group follows one pattern per element type: an IList of it, then an IDictionary
         // from it to each value type in a fixed order. Only bool, byte, short, int, Guid,
         // ElementId and String serve as dictionary keys. Float, double, XYZ, UV and Entity never
         // appear in the key position.
         APIESFieldTraitsBase[] types = 
         {
            new XyzFieldTraits(),
            new UvFieldTraits(),
            new ElementIdFieldTraits(),
            new EntityFieldTraits(),
            new StringFieldTraits(),
            new BoolListFieldTraits(),
            new BoolBoolDictionaryFieldTraits(),
            new BoolByteDictionaryFieldTraits(),
            new BoolShortDictionaryFieldTraits(),
            new BoolIntDictionaryFieldTraits(),
            new BoolFloatDictionaryFieldTraits(),
            new BoolDoubleDictionaryFieldTraits(),
            new BoolXyzDictionaryFieldTraits(),
            new BoolUvDictionaryFieldTraits(),
            new BoolGuidDictionaryFieldTraits(),
            new BoolElementIdDictionaryFieldTraits(),
            new BoolStringDictionaryFieldTraits(),
            new BoolEntityDictionaryFieldTraits(),
            new ByteListFieldTraits(),
            new ByteBoolDictionaryFieldTraits(),
            new ByteByteDictionaryFieldTraits(),
            new ByteShortDictionaryFieldTraits(),
            new ByteIntDictionaryFieldTraits(),
            new ByteFloatDictionaryFieldTraits(),
            new ByteDoubleDictionaryFieldTraits(),
            new ByteXyzDictionaryFieldTraits(),
            new ByteUvDictionaryFieldTraits(),
            new ByteGuidDictionaryFieldTraits(),
            new ByteElementIdDictionaryFieldTraits(),
            new ByteStringDictionaryFieldTraits(),
            new ByteEntityDictionaryFieldTraits(),
            new ShortListFieldTraits(),
            new ShortBoolDictionaryFieldTraits(),
            new ShortByteDictionaryFieldTraits(),
            new ShortShortDictionaryFieldTraits(),
            new ShortIntDictionaryFieldTraits(),
            new ShortFloatDictionaryFieldTraits(),
            new ShortDoubleDictionaryFieldTraits(),
            new ShortXyzDictionaryFieldTraits(),
            new ShortUvDictionaryFieldTraits(),
            new ShortGuidDictionaryFieldTraits(),
            new ShortElementIdDictionaryFieldTraits(),
            new ShortStringDictionaryFieldTraits(),
            new ShortEntityDictionaryFieldTraits(),
            new IntListFieldTraits(),
            new IntBoolDictionaryFieldTraits(),
            new IntByteDictionaryFieldTraits(),
            new IntShortDictionaryFieldTraits(),
            new IntIntDictionaryFieldTraits(),
            new IntFloatDictionaryFieldTraits(),
            new IntDoubleDictionaryFieldTraits(),
            new IntXyzDictionaryFieldTraits(),
            new IntUvDictionaryFieldTraits(),
            new IntGuidDictionaryFieldTraits(),
            new IntElementIdDictionaryFieldTraits(),
            new IntStringDictionaryFieldTraits(),
            new IntEntityDictionaryFieldTraits(),
            new FloatListFieldTraits(),
            new DoubleListFieldTraits(),
            new XyzListFieldTraits(),
            new UvListFieldTraits(),
            new GuidListFieldTraits(),
            new GuidBoolDictionaryFieldTraits(),
            new GuidByteDictionaryFieldTraits(),
            new GuidShortDictionaryFieldTraits(),
            new GuidIntDictionaryFieldTraits(),
            new GuidFloatDictionaryFieldTraits(),
            new GuidDoubleDictionaryFieldTraits(),
            new GuidXyzDictionaryFieldTraits(),
            new GuidUvDictionaryFieldTraits(),
            new GuidGuidDictionaryFieldTraits(),
            new GuidElementIdDictionaryFieldTraits(),
            new GuidStringDictionaryFieldTraits(),
            new GuidEntityDictionaryFieldTraits(),
            new ElementIdListFieldTraits(),
            new ElementIdBoolDictionaryFieldTraits(),
            new ElementIdByteDictionaryFieldTraits(),
            new ElementIdShortDictionaryFieldTraits(),
            new ElementIdIntDictionaryFieldTraits(),
            new ElementIdFloatDictionaryFieldTraits(),
            new ElementIdDoubleDictionaryFieldTraits(),
            new ElementIdXyzDictionaryFieldTraits(),
            new ElementIdUvDictionaryFieldTraits(),
            new ElementIdGuidDictionaryFieldTraits(),
            new ElementIdElementIdDictionaryFieldTraits(),
            new ElementIdStringDictionaryFieldTraits(),
            new ElementIdEntityDictionaryFieldTraits(),
            new StringListFieldTraits(),
            new StringBoolDictionaryFieldTraits(),
            new StringByteDictionaryFieldTraits(),
            new StringShortDictionaryFieldTraits(),
            new StringIntDictionaryFieldTraits(),
            new StringFloatDictionaryFieldTraits(),
            new StringDoubleDictionaryFieldTraits(),
            new StringXyzDictionaryFieldTraits(),
            new StringUvDictionaryFieldTraits(),
            new StringGuidDictionaryFieldTraits(),
            new StringElementIdDictionaryFieldTraits(),
            new StringStringDictionaryFieldTraits(),
            new StringEntityDictionaryFieldTraits(),
            new EntityListFieldTraits()
         };
         return types;
      }

      /// <summary>
      /// Must stay declared above s_traits, because static field initializers run in textual order.
      /// initTraits, called from the s_traits initializer, reaches this dictionary through every
      /// base constructor. If the two were swapped, s_dictionary would still be null at that point
      /// and the first Add would throw NullReferenceException, wrapped in a
      /// TypeInitializationException that makes the class unusable.
      /// </summary>
      private static readonly Dictionary<Type, APIESFieldTraitsBase> s_dictionary = new Dictionary<Type, APIESFieldTraitsBase>();

      /// <summary>
      /// Its initializer is what runs initTraits during type initialization. The array also keeps a
      /// second reference to each registered instance, alongside the dictionary's own.
      /// </summary>
      private static APIESFieldTraitsBase[] s_traits = initTraits();

      // below are the methods that need to implemented in the derived class:

      public abstract unsafe object get(ESEntity* pEntity, ESField* pField, DisplayUnitType.Enum displayUnits);

      /// <summary>
      /// get and set work on raw native pointers to an entity and one of its field definitions.
      /// displayUnits travels unchanged to native code, and the Entity Get and Set overloads
      /// without a unit pass DUT_UNDEFINED. set receives the value boxed as object, so an override
      /// must cast it back to its registered Type, as EntityFieldTraits.set does.
      /// </summary>
      public abstract unsafe void set(ESEntity* pEntity, ESField* pField, object pVal, DisplayUnitType.Enum displayUnits);
   };

   // The following classes are not documented since they are implementation-specific.

   partial class EntityFieldTraits : APIESFieldTraitsBase
   {
      /// <summary>
      /// Registers the Entity type itself, so a field holding a single nested Entity is handled
      /// here. Entity values inside lists and dictionaries go through their own collection traits.
      /// </summary>
      public EntityFieldTraits() : base(typeof(Autodesk.Revit.DB.ExtensibleStorage.Entity)) { }

      /// <summary>
      /// Writes pVal, which must be an Entity, into pField of the native entity pEntity. The
      /// conversion needs nothing more than the value's own native pointer.
      /// </summary>
      public override unsafe void set(ESEntity* pEntity, ESField* pField, object pVal, DisplayUnitType.Enum displayUnits)
      {
         // The cast throws InvalidCastException when pVal is not an Entity. A null pVal passes the
         // cast but makes the method call throw NullReferenceException. For an Entity already
         // disposed, ReleaseUnmanagedResources has reset the owned pointer to null, so a null
         // pointer is what gets passed on.
         ESEntity* pValEntity = ((Autodesk.Revit.DB.ExtensibleStorage.Entity)pVal).getNativeObjectAsESEntity();
         // Arguments reach native code in the order target entity, field, value, units, matching
         // the parameters of the import below.
         eES_ESEntity_Set(pEntity, pField, pValEntity, displayUnits);
      }

      /// <summary>
      /// Pointers are declared as void*, so the ESEntity* and ESField* arguments convert implicitly
      /// and no type check happens at the boundary.
      /// </summary>
      [DllImportAttribute("ValteVio.dll")]
      private static unsafe extern void eES_ESEntity_Set(void* basePointer, void* pField, void* val, DisplayUnitType.Enum displayUnits);
   };

   partial class XyzFieldTraits : APIESFieldTraitsBase
   {
      /// <summary>
      /// XYZ and UV are registered here as scalars, and again inside lists and as dictionary
      /// values, each time under its own distinct Type.
      /// </summary>
      public XyzFieldTraits() : base(typeof(Autodesk.Revit.DB.XYZ)) { }
   };

   partial class UvFieldTraits : APIESFieldTraitsBase
   {
      /// <summary>
      /// UV gets its own traits, separate from XYZ; the table has no fallback between types, so
      /// each one needs its own entry.
      /// </summary>
      public UvFieldTraits() : base(typeof(Autodesk.Revit.DB.UV)) { }
   };

   partial class ElementIdFieldTraits : APIESFieldTraitsBase
   {
      /// <summary>
      /// ElementId is a scalar here, and it is also the only Revit type used as a dictionary key,
      /// in the ElementId group further down.
      /// </summary>
      public ElementIdFieldTraits() : base(typeof(Autodesk.Revit.DB.ElementId)) { }
   };

   partial class StringFieldTraits : APIESFieldTraitsBase
   {
      /// <summary>
      /// System.String and the C# alias string are the same Type object, so either spelling in a
      /// lookup finds this entry.
      /// </summary>
      public StringFieldTraits() : base(typeof(System.String)) { }
   };

   partial class BoolListFieldTraits : APIESFieldTraitsBase
   {
      /// <summary>
      /// Collection types are registered under the generic interface, so the key here is
      /// typeof(IList&lt;bool&gt;). A value held in a List&lt;bool&gt; finds this entry only when
      /// the caller looks it up by IList&lt;bool&gt;.
      /// </summary>
      public BoolListFieldTraits() : base(typeof(System.Collections.Generic.IList<System.Boolean>)) { }
   };
   
   partial class BoolBoolDictionaryFieldTraits : APIESFieldTraitsBase
   {
      /// <summary>
      /// Dictionary traits register the closed IDictionary type, whose first argument is the key
      /// and second the value. IDictionary&lt;bool,byte&gt; and IDictionary&lt;byte,bool&gt; are
      /// different keys and get different traits.
      /// </summary>
      public BoolBoolDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Boolean,System.Boolean>)) { }
   };
   
   partial class BoolByteDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public BoolByteDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Boolean,System.Byte>)) { }
   };
   
   partial class BoolShortDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public BoolShortDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Boolean,System.Int16>)) { }
   };
   
   partial class BoolIntDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public BoolIntDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Boolean,System.Int32>)) { }
   };
   
   partial class BoolFloatDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public BoolFloatDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Boolean,System.Single>)) { }
   };
   
   partial class BoolDoubleDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public BoolDoubleDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Boolean,System.Double>)) { }
   };
   
   partial class BoolXyzDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public BoolXyzDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Boolean,Autodesk.Revit.DB.XYZ>)) { }
   };
   
   partial class BoolUvDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public BoolUvDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Boolean,Autodesk.Revit.DB.UV>)) { }
   };
   
   partial class BoolGuidDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public BoolGuidDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Boolean,System.Guid>)) { }
   };
   
   partial class BoolElementIdDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public BoolElementIdDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Boolean,Autodesk.Revit.DB.ElementId>)) { }
   };
   
   partial class BoolStringDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public BoolStringDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Boolean,System.String>)) { }
   };
   
   partial class BoolEntityDictionaryFieldTraits : APIESFieldTraitsBase
   {
      /// <summary>
      /// Entity as a dictionary value is the last entry of the bool-keyed group, and every key
      /// group ends with this Entity-valued entry.
      /// </summary>
      public BoolEntityDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Boolean,Autodesk.Revit.DB.ExtensibleStorage.Entity>)) { }
   };
   
   partial class ByteListFieldTraits : APIESFieldTraitsBase
   {
      /// <summary>
      /// Starts the byte group, which repeats the bool group with System.Byte as element and key
      /// type; the value types and their order stay the same.
      /// </summary>
      public ByteListFieldTraits() : base(typeof(System.Collections.Generic.IList<System.Byte>)) { }
   };
   
   partial class ByteBoolDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public ByteBoolDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Byte,System.Boolean>)) { }
   };
   
   partial class ByteByteDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public ByteByteDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Byte,System.Byte>)) { }
   };
   
   partial class ByteShortDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public ByteShortDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Byte,System.Int16>)) { }
   };
   
   partial class ByteIntDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public ByteIntDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Byte,System.Int32>)) { }
   };
   
   partial class ByteFloatDictionaryFieldTraits : APIESFieldTraitsBase
   {
      /// <summary>
      /// Float and double do appear as dictionary values in each key group, as here under byte
      /// keys; only the key position excludes them.
      /// </summary>
      public ByteFloatDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Byte,System.Single>)) { }
   };
   
   partial class ByteDoubleDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public ByteDoubleDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Byte,System.Double>)) { }
   };
   
   partial class ByteXyzDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public ByteXyzDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Byte,Autodesk.Revit.DB.XYZ>)) { }
   };
   
   partial class ByteUvDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public ByteUvDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Byte,Autodesk.Revit.DB.UV>)) { }
   };
   
   partial class ByteGuidDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public ByteGuidDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Byte,System.Guid>)) { }
   };
   
   partial class ByteElementIdDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public ByteElementIdDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Byte,Autodesk.Revit.DB.ElementId>)) { }
   };
   
   partial class ByteStringDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public ByteStringDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Byte,System.String>)) { }
   };
   
   partial class ByteEntityDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public ByteEntityDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Byte,Autodesk.Revit.DB.ExtensibleStorage.Entity>)) { }
   };
   
   partial class ShortListFieldTraits : APIESFieldTraitsBase
   {
      /// <summary>
      /// C# short is System.Int16, so typeof(IList&lt;short&gt;) equals the Type registered here.
      /// </summary>
      public ShortListFieldTraits() : base(typeof(System.Collections.Generic.IList<System.Int16>)) { }
   };
   
   partial class ShortBoolDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public ShortBoolDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Int16,System.Boolean>)) { }
   };
   
   partial class ShortByteDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public ShortByteDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Int16,System.Byte>)) { }
   };
   
   partial class ShortShortDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public ShortShortDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Int16,System.Int16>)) { }
   };
   
   partial class ShortIntDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public ShortIntDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Int16,System.Int32>)) { }
   };
   
   partial class ShortFloatDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public ShortFloatDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Int16,System.Single>)) { }
   };
   
   partial class ShortDoubleDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public ShortDoubleDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Int16,System.Double>)) { }
   };
   
   partial class ShortXyzDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public ShortXyzDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Int16,Autodesk.Revit.DB.XYZ>)) { }
   };
   
   partial class ShortUvDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public ShortUvDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Int16,Autodesk.Revit.DB.UV>)) { }
   };
   
   partial class ShortGuidDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public ShortGuidDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Int16,System.Guid>)) { }
   };
   
   partial class ShortElementIdDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public ShortElementIdDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Int16,Autodesk.Revit.DB.ElementId>)) { }
   };
   
   partial class ShortStringDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public ShortStringDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Int16,System.String>)) { }
   };
   
   partial class ShortEntityDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public ShortEntityDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Int16,Autodesk.Revit.DB.ExtensibleStorage.Entity>)) { }
   };
   
   partial class IntListFieldTraits : APIESFieldTraitsBase
   {
      /// <summary>
      /// The int group uses System.Int32. Nothing in initTraits registers long or uint elements or
      /// keys.
      /// </summary>
      public IntListFieldTraits() : base(typeof(System.Collections.Generic.IList<System.Int32>)) { }
   };
   
   partial class IntBoolDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public IntBoolDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Int32,System.Boolean>)) { }
   };
   
   partial class IntByteDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public IntByteDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Int32,System.Byte>)) { }
   };
   
   partial class IntShortDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public IntShortDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Int32,System.Int16>)) { }
   };
   
   partial class IntIntDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public IntIntDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Int32,System.Int32>)) { }
   };
   
   partial class IntFloatDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public IntFloatDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Int32,System.Single>)) { }
   };
   
   partial class IntDoubleDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public IntDoubleDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Int32,System.Double>)) { }
   };
   
   partial class IntXyzDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public IntXyzDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Int32,Autodesk.Revit.DB.XYZ>)) { }
   };
   
   partial class IntUvDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public IntUvDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Int32,Autodesk.Revit.DB.UV>)) { }
   };
   
   partial class IntGuidDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public IntGuidDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Int32,System.Guid>)) { }
   };
   
   partial class IntElementIdDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public IntElementIdDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Int32,Autodesk.Revit.DB.ElementId>)) { }
   };
   
   partial class IntStringDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public IntStringDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Int32,System.String>)) { }
   };
   
   partial class IntEntityDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public IntEntityDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Int32,Autodesk.Revit.DB.ExtensibleStorage.Entity>)) { }
   };
   
   partial class FloatListFieldTraits : APIESFieldTraitsBase
   {
      /// <summary>
      /// Float and double have list traits only, and initTraits creates no dictionary keyed by
      /// either of them.
      /// </summary>
      public FloatListFieldTraits() : base(typeof(System.Collections.Generic.IList<System.Single>)) { }
   };

   partial class DoubleListFieldTraits : APIESFieldTraitsBase
   {
      public DoubleListFieldTraits() : base(typeof(System.Collections.Generic.IList<System.Double>)) { }
   };

   partial class XyzListFieldTraits : APIESFieldTraitsBase
   {
      /// <summary>
      /// XYZ and UV also have list traits, but initTraits creates no dictionary keyed by either
      /// one.
      /// </summary>
      public XyzListFieldTraits() : base(typeof(System.Collections.Generic.IList<Autodesk.Revit.DB.XYZ>)) { }
   };
   
   partial class UvListFieldTraits : APIESFieldTraitsBase
   {
      public UvListFieldTraits() : base(typeof(System.Collections.Generic.IList<Autodesk.Revit.DB.UV>)) { }
   };
   
   partial class GuidListFieldTraits : APIESFieldTraitsBase
   {
      /// <summary>
      /// Begins the Guid group: an IList&lt;Guid&gt;, then the Guid-keyed dictionaries. initTraits
      /// creates no scalar Guid traits, only these collections and the Guid-valued dictionary
      /// entries of the other groups.
      /// </summary>
      public GuidListFieldTraits() : base(typeof(System.Collections.Generic.IList<System.Guid>)) { }
   };
   
   partial class GuidBoolDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public GuidBoolDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Guid,System.Boolean>)) { }
   };
   
   partial class GuidByteDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public GuidByteDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Guid,System.Byte>)) { }
   };
   
   partial class GuidShortDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public GuidShortDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Guid,System.Int16>)) { }
   };
   
   partial class GuidIntDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public GuidIntDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Guid,System.Int32>)) { }
   };
   
   partial class GuidFloatDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public GuidFloatDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Guid,System.Single>)) { }
   };
   
   partial class GuidDoubleDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public GuidDoubleDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Guid,System.Double>)) { }
   };
   
   partial class GuidXyzDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public GuidXyzDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Guid,Autodesk.Revit.DB.XYZ>)) { }
   };
   
   partial class GuidUvDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public GuidUvDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Guid,Autodesk.Revit.DB.UV>)) { }
   };
   
   partial class GuidGuidDictionaryFieldTraits : APIESFieldTraitsBase
   {
      /// <summary>
      /// Guid to Guid is this group's same-type pair, as the bool, byte, short, int, ElementId and
      /// String groups each have one.
      /// </summary>
      public GuidGuidDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Guid,System.Guid>)) { }
   };
   
   partial class GuidElementIdDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public GuidElementIdDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Guid,Autodesk.Revit.DB.ElementId>)) { }
   };
   
   partial class GuidStringDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public GuidStringDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Guid,System.String>)) { }
   };
   
   partial class GuidEntityDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public GuidEntityDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.Guid,Autodesk.Revit.DB.ExtensibleStorage.Entity>)) { }
   };
   
   partial class ElementIdListFieldTraits : APIESFieldTraitsBase
   {
      /// <summary>
      /// Starts the ElementId group, with ElementId as list element and as dictionary key, so every
      /// value type seen in the other groups can be keyed by ElementId.
      /// </summary>
      public ElementIdListFieldTraits() : base(typeof(System.Collections.Generic.IList<Autodesk.Revit.DB.ElementId>)) { }
   };
   
   partial class ElementIdBoolDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public ElementIdBoolDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<Autodesk.Revit.DB.ElementId,System.Boolean>)) { }
   };
   
   partial class ElementIdByteDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public ElementIdByteDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<Autodesk.Revit.DB.ElementId,System.Byte>)) { }
   };
   
   partial class ElementIdShortDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public ElementIdShortDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<Autodesk.Revit.DB.ElementId,System.Int16>)) { }
   };
   
   partial class ElementIdIntDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public ElementIdIntDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<Autodesk.Revit.DB.ElementId,System.Int32>)) { }
   };
   
   partial class ElementIdFloatDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public ElementIdFloatDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<Autodesk.Revit.DB.ElementId,System.Single>)) { }
   };
   
   partial class ElementIdDoubleDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public ElementIdDoubleDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<Autodesk.Revit.DB.ElementId,System.Double>)) { }
   };
   
   partial class ElementIdXyzDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public ElementIdXyzDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<Autodesk.Revit.DB.ElementId,Autodesk.Revit.DB.XYZ>)) { }
   };
   
   partial class ElementIdUvDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public ElementIdUvDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<Autodesk.Revit.DB.ElementId,Autodesk.Revit.DB.UV>)) { }
   };
   
   partial class ElementIdGuidDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public ElementIdGuidDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<Autodesk.Revit.DB.ElementId,System.Guid>)) { }
   };
   
   partial class ElementIdElementIdDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public ElementIdElementIdDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<Autodesk.Revit.DB.ElementId,Autodesk.Revit.DB.ElementId>)) { }
   };
   
   partial class ElementIdStringDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public ElementIdStringDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<Autodesk.Revit.DB.ElementId,System.String>)) { }
   };
   
   partial class ElementIdEntityDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public ElementIdEntityDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<Autodesk.Revit.DB.ElementId,Autodesk.Revit.DB.ExtensibleStorage.Entity>)) { }
   };
   
   partial class StringListFieldTraits : APIESFieldTraitsBase
   {
      /// <summary>
      /// The String group is the last keyed group; StringList and the string-keyed dictionaries
      /// follow the same value order as the groups above.
      /// </summary>
      public StringListFieldTraits() : base(typeof(System.Collections.Generic.IList<System.String>)) { }
   };
   
   partial class StringBoolDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public StringBoolDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.String,System.Boolean>)) { }
   };
   
   partial class StringByteDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public StringByteDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.String,System.Byte>)) { }
   };
   
   partial class StringShortDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public StringShortDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.String,System.Int16>)) { }
   };
   
   partial class StringIntDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public StringIntDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.String,System.Int32>)) { }
   };
   
   partial class StringFloatDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public StringFloatDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.String,System.Single>)) { }
   };
   
   partial class StringDoubleDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public StringDoubleDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.String,System.Double>)) { }
   };
   
   partial class StringXyzDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public StringXyzDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.String,Autodesk.Revit.DB.XYZ>)) { }
   };
   
   partial class StringUvDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public StringUvDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.String,Autodesk.Revit.DB.UV>)) { }
   };
   
   partial class StringGuidDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public StringGuidDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.String,System.Guid>)) { }
   };
   
   partial class StringElementIdDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public StringElementIdDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.String,Autodesk.Revit.DB.ElementId>)) { }
   };
   
   partial class StringStringDictionaryFieldTraits : APIESFieldTraitsBase
   {
      public StringStringDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.String,System.String>)) { }
   };
   
   partial class StringEntityDictionaryFieldTraits : APIESFieldTraitsBase
   {
      /// <summary>
      /// This is the last dictionary entry. Across the table, Entity appears as a scalar, a list
      /// element and a dictionary value, but never as a key.
      /// </summary>
      public StringEntityDictionaryFieldTraits() : base(typeof(System.Collections.Generic.IDictionary<System.String,Autodesk.Revit.DB.ExtensibleStorage.Entity>)) { }
   };
   
   partial class EntityListFieldTraits : APIESFieldTraitsBase
   {
      /// <summary>
      /// Matches the final element of initTraits. Removing an entry from that list, or adding a
      /// traits class here without listing it there, changes what lookup finds, because
      /// registration happens only through that array.
      /// </summary>
      public EntityListFieldTraits() : base(typeof(System.Collections.Generic.IList<Autodesk.Revit.DB.ExtensibleStorage.Entity>)) { }
   };
