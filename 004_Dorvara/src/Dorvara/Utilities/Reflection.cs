/*
 * Type-inspection helpers. They decide whether one type casts to another, looking through array
 * elements and generic arguments. They classify types as collections or enumerables and find
 * element types and nesting depth, build method names, and resolve type names. Collection checks
 * and non-array element-type lookups are cached per Type in ConcurrentDictionary instances, so
 * each is computed roughly once and shared across threads. string is treated as neither a
 * collection nor an enumerable and as its own element type, which stops the recursive walks.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Dorvara.Annotations;

namespace Dorvara.Utilities
{
	public static class Reflection
	{
		/// <summary>
		/// Returns the open parameter T of IEnumerable&lt;&gt;, a Type whose IsGenericParameter is
		/// true.
		/// </summary>
		public static Type CreateGenericParameterType()
		{
			return typeof(IEnumerable<>).GetGenericArguments()[0];
		}

		/// <summary>
		/// Only numeric-to-numeric pairs, as judged by Types.IsNumericType, count here;
		/// user-defined operators are not inspected.
		/// </summary>
		public static bool HasConversionOperator(Type from, Type to)
		{
			if (Types.IsNumericType(from) && Types.IsNumericType(to))
				return true;

			return false;
		}

		public static bool CanCastTo(this Type type, Type otherType)
		{
			return CanCastTo(type, otherType, considerConversions: true);
		}

		public static bool CanCastTo(this Type type, Type otherType, bool considerConversions)
		{
			if (type == null)
				throw new ArgumentNullException("type");
			if (otherType == null)
				throw new ArgumentNullException("otherType");

			bool result;

			// Arrays compare by element type, recursively and with conversions; int[] to double[]
			// holds when both element types pass the numeric check.
			if (type.IsArray && otherType.IsArray)
			{
				result = CanCastTo(type.GetElementType(), otherType.GetElementType());
			}
			else
			{
				// IsSubclassOf excludes the type itself, which the equality test covers;
				// interfaces go through IsAssignableFrom instead.
				result =
					type == otherType ||
					(otherType.IsInterface ? otherType.IsAssignableFrom(type) : type.IsSubclassOf(otherType)) ||
					(considerConversions == true && HasConversionOperator(type, otherType));
			}

			return result;
		}

		/// <summary>
		/// Tries a direct cast first. Then it matches arrays against arrays, or against
		/// IEnumerable`1, ICollection`1 or IList`1 by name. Last, it matches generic types whose
		/// definitions cast, comparing their arguments pairwise. Example: int[] to
		/// IList&lt;double&gt; fails the direct check, matches IList`1, and recurses on int to
		/// double, which is numeric, so the result is true.
		/// </summary>
		public static bool CanCastNestedTypeTo(this Type type, Type otherType)
		{
			bool result = CanCastTo(type, otherType);
			if (result == true)
				return true;

			if (type.IsArray)
			{
				if (otherType.IsArray)
				{
					return CanCastNestedTypeTo(type.GetElementType(), otherType.GetElementType());
				}
				if (otherType.Name == "IEnumerable`1" || otherType.Name == "ICollection`1" || otherType.Name == "IList`1")
				{
					return CanCastNestedTypeTo(type.GetElementType(), otherType.GetGenericArguments()[0]);
				}
			}
			else if (type.IsGenericType && otherType.IsGenericType)
			{
				if (CanCastTo(type.GetGenericTypeDefinition(), otherType.GetGenericTypeDefinition()))
				{
					Type[] typeGenericArguments = type.GetGenericArguments();
					Type[] otherTypeGenericArguments = otherType.GetGenericArguments();
					// A difference in argument count falls through to false.
					if (typeGenericArguments.Length == otherTypeGenericArguments.Length)
					{
						for (int i = 0; i < typeGenericArguments.Length; i++)
						{
							bool genericArgumentCastSucceeded = CanCastNestedTypeTo(typeGenericArguments[i], otherTypeGenericArguments[i]);
							if (genericArgumentCastSucceeded == false)
								return false;
						}

						return true;
					}
				}
			}

			return false;
		}

		public static bool IsParams(this ParameterInfo param)
		{
			return Attribute.IsDefined(param, typeof(ParamArrayAttribute));
		}

		/// <summary>
		/// Descends through collection element types, so T[][] is true after two steps.
		/// </summary>
		public static bool IsGenericParameterOrAGenericParameterCollection(this Type type)
		{
			if (type.IsGenericParameter)
				return true;

			if (type.IsCollection())
				return IsGenericParameterOrAGenericParameterCollection(type.GetCollectionElementType());

			return false;
		}

		public static Type[] ToTypes(this string[] typeNames)
		{
			return ToTypes(typeNames, true);
		}

		/// <summary>
		/// When the flag is set, each name is first mapped through Types.GetFullSystemTypeName and
		/// then resolved by Types.GetAssemblyType.
		/// </summary>
		public static Type[] ToTypes(this string[] typeNames, bool useUserFriendlyTypeNames)
		{
			var types = new Type[typeNames.Length];
			for (int i = 0; i < types.Length; i++)
			{
				types[i] = Types.GetAssemblyType(useUserFriendlyTypeNames ? Types.GetFullSystemTypeName(typeNames[i]) : typeNames[i]);
			}

			return types;
		}

		public static string GetUndecoratedFullName(this MethodInfo method)
		{
			return GetUndecoratedFullName(method, true);
		}
		
		/// <summary>
		/// A generic method gets a backtick and its arity, so Foo&lt;T,U&gt; declared on N.C gives
		/// "N.C.Foo`2".
		/// </summary>
		public static string GetUndecoratedFullName(this MethodInfo method, bool includeGenericArguments)
		{
			if (method.DeclaringType == null)
				throw new ArgumentNullException("method");

			string result = method.DeclaringType.FullName + '.' + method.Name;

			Type[] methodGenericArguments = method.GetGenericArguments();
			if (includeGenericArguments && methodGenericArguments.Length > 0)
			{
				result += "`" + methodGenericArguments.Length;
			}

			return result;
		}
		
		public static string GetDecoratedFullName(this MethodInfo method, bool includeGenericArguments)
		{
			if (method.DeclaringType == null)
				throw new ArgumentNullException("method");

			string result = method.DeclaringType.FullName + '.' + method.Name;

			Type[] methodGenericArguments = method.GetGenericArguments();
			if (includeGenericArguments && methodGenericArguments.Length > 0)
			{
				// Argument short names are joined with commas, so an open Foo<T,U> on N.C gives
				// "N.C.Foo<T,U>". A closed method shows names such as Int32.
				result += '<' + (methodGenericArguments.Select(argument => argument.Name).Aggregate((a, b) => a + ',' + b)) + '>';
			}
			
			return result;
		}

		static readonly ConcurrentDictionary<Type, bool> IsCollectionCache = new ConcurrentDictionary<Type, bool>();
		static readonly ConcurrentDictionary<Type, bool> IsEnumerableCache = new ConcurrentDictionary<Type, bool>();
		
		public static bool IsCollection(this Type type)
		{
			if (type == null || type == typeof(string))
				return false;
			
			bool result;
			if (IsCollectionCache.TryGetValue(type, out result) == true)
			{
				return result;
			}
			
			// Counts arrays and types that are, or implement, generic ICollection<>; the
			// non-generic ICollection alone does not qualify.
			if (type.IsArray == true || (type.IsGenericType == true && type.GetGenericTypeDefinition() == typeof(ICollection<>)))
			{
				result = true;
			}
			else
			{
				result = type.GetInterfaces().Any(interfaceType =>
				{
					return interfaceType.IsGenericType == true && interfaceType.GetGenericTypeDefinition() == typeof(ICollection<>);
				});
			}
			
			// GetOrAdd keeps whichever value another thread stored first.
			return IsCollectionCache.GetOrAdd(type, result);
		}

		/// <summary>
		/// Strips from collection as many element levels as referenceCollection has, stopping early
		/// if collection runs out of levels. Example: int[][][] against double[] gives int[][].
		/// </summary>
		public static Type ReduceCollectionToCommonType(this Type collection, Type referenceCollection)
		{
			Type baseReferenceType = referenceCollection.GetCollectionElementType();
			if (baseReferenceType == referenceCollection)
				return collection;

			Type baseCollectionType = collection.GetCollectionElementType();
			if (baseCollectionType == collection)
				return collection;

			return ReduceCollectionToCommonType(baseCollectionType, baseReferenceType);
		}
		
		/// <summary>
		/// Arrays report their first dimension only, so int[2,3] counts 2. Otherwise the
		/// non-generic Count is used, then Count read by reflection from the first
		/// ICollection&lt;&gt; found; if neither applies, an ArgumentException is thrown.
		/// </summary>
		public static int GetCollectionCount(this object collection)
		{
			var array = collection as Array;
			if (array != null)
				return array.GetLength(0);
			
			var iCollection = collection as ICollection;
			if (iCollection != null)
				return iCollection.Count;
			
			Type iCollectionType = collection.GetType().GetInterfaces().FirstOrDefault(interfaceType => interfaceType.IsGenericType == true && interfaceType.GetGenericTypeDefinition() == typeof(ICollection<>));
			if (iCollectionType == null)
				throw new ArgumentException();
				
			return (int)iCollectionType.GetProperty("Count").GetValue(collection, null);
		}
		
		/// <summary>
		/// Counts levels until a type is its own element type. Example: List&lt;int[]&gt; goes to
		/// int[] and then to int, so the depth is 2 and the base type is int.
		/// </summary>
		public static int GetCollectionNestingDepth(this Type type, out Type baseElementType)
		{
			Type elementType = type.GetCollectionElementType();
			if (type != elementType)
			{
				return GetCollectionNestingDepth(elementType, out baseElementType) + 1;
			}
			
			baseElementType = elementType;
			return 0;
		}
		
		public static int GetCollectionNestingDepth(this Type type)
		{
			Type elementType;
			return GetCollectionNestingDepth(type, out elementType);
		}
		
		public static bool IsEnumerable(this Type type)
		{
			if (type == null || type == typeof(string))
				return false;
			
			// Tests assignability to the non-generic IEnumerable, cached per type.
			return IsEnumerableCache.GetOrAdd(type, 
				t => { return typeof(System.Collections.IEnumerable).IsAssignableFrom(t); });
		}
		
		/// <summary>
		/// Gives the single generic argument of a generic enumerable type, so List&lt;int&gt;
		/// yields int. Types with several arguments yield null.
		/// </summary>
		private static Type GetEnumerableGenericType([NotNull] Type interfaceType)
		{
			if (interfaceType == null)
				throw new ArgumentNullException("interfaceType");

			if (interfaceType.IsGenericType == false || IsEnumerable(interfaceType) == false)
				return null;

			var genericArguments = interfaceType.GetGenericArguments();
			return genericArguments.Length == 1 ? genericArguments[0] : null;
		}
		
		static readonly ConcurrentDictionary<Type, Type> CollectionElementTypeCache = new ConcurrentDictionary<Type, Type>();

		public static Type GetCollectionElementType(this Type collectionType)
		{
			// Although string is enumerable, it is its own element type, so depth and reduction
			// walks stop there.
			if (collectionType == typeof(string))
				return collectionType;

			if (collectionType.IsArray)
			{
				// Arrays answer directly and bypass the cache.
				return collectionType.GetElementType();
			}
			 
			Type result;
			if (CollectionElementTypeCache.TryGetValue(collectionType, out result) == true)
			{
				return result;
			}
			
			// Checks the type itself first, then takes the first qualifying interface, whose order
			// is not specified by GetInterfaces. If nothing is found, the type maps to itself,
			// meaning it is not a collection.
			result = GetEnumerableGenericType(collectionType);

			if (result == null)
			{
				result = collectionType;

				foreach (var interfaceType in collectionType.GetInterfaces())
				{
					Type interfaceGenericType = GetEnumerableGenericType(interfaceType);

					if (interfaceGenericType != null)
					{
						result = interfaceGenericType;
						break;
					}
				}
			}
			
			return CollectionElementTypeCache.GetOrAdd(collectionType, result);
		}
	}
}
