/*
 * Converts .NET type names between three text forms and resolves them to Type objects, and adds a
 * few value-conversion helpers. The forms are decorated generics like List<int>, undecorated CLR
 * names like List`1[System.Int32], and short aliases like int or vector3 taken from a two-way
 * alias table. Most string methods parse names with the static compiled regexes and split generic
 * arguments on commas. GetAssemblyType splits off the assembly part, checks a weak-reference
 * cache, and then tries Type.GetType, recursive generic construction or a scan of the loaded
 * assemblies. GetPrimitiveTypeConverter emits IL converters between value types and caches them
 * per type pair in a concurrent dictionary.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Reflection;
using WeakReference = System.WeakReference;
using System.Reflection.Emit;
using System.Linq.Expressions;
using System.Linq;
using System.Text.RegularExpressions;
using Dorvara.Annotations;
using System.Collections.Concurrent;

namespace Dorvara.Utilities
{
	public static class Types
	{
		/// <summary>
		/// The emitted converters and ConvertEnumerableToArray&lt;T&gt; both match this
		/// object-to-object shape, so values are boxed on the way in and on the way out.
		/// </summary>
		public delegate object ConverterDelegate(object value);

		/// <summary>
		/// The array case is checked first. It applies when typeTo is an array whose element type
		/// equals the collection element type of typeFrom. Otherwise a value-type pair gets a
		/// cached IL converter, and every other pair gets null.
		/// </summary>
		public static ConverterDelegate GetPrimitiveTypeConverter(Type typeFrom, Type typeTo)
		{
			if (typeTo.IsArray && Reflection.IsEnumerable(typeFrom) && typeTo.GetElementType() == Reflection.GetCollectionElementType(typeFrom))
			{
				// The helper is found by its string name with non-public static binding and then
				// closed over the target element type. If ConvertEnumerableToArray is renamed,
				// GetMethod returns null and this line fails with a NullReferenceException.
				MethodInfo genericConversionMethod = typeof(Types).GetMethod("ConvertEnumerableToArray", BindingFlags.Static | BindingFlags.NonPublic).MakeGenericMethod(typeTo.GetElementType());
				// A null target with a static method gives a delegate that passes its single
				// object argument straight to ConvertEnumerableToArray<T>.
				return (ConverterDelegate)Delegate.CreateDelegate(typeof(ConverterDelegate), null, genericConversionMethod);
			}

			if (typeFrom.IsValueType && typeTo.IsValueType)
			{
				// Packs the two 32-bit hash codes into one 64-bit key, with typeFrom in the low
				// half and typeTo in the high half. For hash codes 5 and 7 the key is
				// 0x0000000700000005, so the order of the pair matters.
				ulong cacheKey = (uint)typeFrom.GetHashCode() | ((ulong)(uint)typeTo.GetHashCode() << 32);
				ConverterDelegate result;
				// The TryGetValue fast path avoids emitting IL when a converter already exists. On
				// a miss, CreateConverter runs before GetOrAdd, so racing threads may each build
				// one, and GetOrAdd returns whichever was stored first.
				if (!ConvertersCache.TryGetValue(cacheKey, out result))
					result = ConvertersCache.GetOrAdd(cacheKey, CreateConverter(typeFrom, typeTo));
				return result;
			}

			return null;
		}

		/// <summary>
		/// Emits a DynamicMethod of shape object(object) that loads its argument, then either
		/// converts it or passes it through, and ends in a single ret.
		/// </summary>
		static ConverterDelegate CreateConverter(Type typeFrom, Type typeTo)
		{
			DynamicMethod method = new DynamicMethod(String.Empty, typeof(object), new[] { typeof(object) });
			ILGenerator gen = method.GetILGenerator();
			gen.Emit(OpCodes.Ldarg_0);
			// Value-type pairs outside SupportedPrimitiveTypes, such as bool, char or decimal, get
			// no conversion opcodes, so the boxed argument is returned unchanged.
			if (typeTo.IsValueType)
			{
				// The value is unboxed as typeFrom, converted with the opcode stored for typeTo,
				// and boxed as typeTo. For Int32 to Byte, 300 passes through conv.u1 and comes out
				// as 44, its low eight bits, with no overflow check. unbox.any throws
				// InvalidCastException if the argument is not a boxed typeFrom.
				if (typeFrom.IsValueType && SupportedPrimitiveTypes.ContainsKey(typeFrom) && SupportedPrimitiveTypes.TryGetValue(typeTo, out OpCode op))
				{
					gen.Emit(OpCodes.Unbox_Any, typeFrom);
					gen.Emit(op);
					gen.Emit(OpCodes.Box, typeTo);
				}
				else
				{
					// Not supported
				}
			}
			else
			{
				// isinst leaves either the cast reference or null. dup and brtrue return the cast
				// reference; otherwise the null is popped and the original argument reloaded. A
				// non-null input therefore comes back as the same object either way.
				var label = gen.DefineLabel();
				gen.Emit(OpCodes.Isinst, typeTo);
				gen.Emit(OpCodes.Dup);
				gen.Emit(OpCodes.Brtrue_S, label);
				gen.Emit(OpCodes.Pop);
				gen.Emit(OpCodes.Ldarg_0);
				gen.MarkLabel(label);
			}
			gen.Emit(OpCodes.Ret);
			return (ConverterDelegate)method.CreateDelegate(typeof(ConverterDelegate));
		}
		/// <summary>
		/// Shared by all threads through GetPrimitiveTypeConverter; entries are only ever added,
		/// never removed.
		/// </summary>
		static readonly ConcurrentDictionary<ulong, ConverterDelegate> ConvertersCache = new ConcurrentDictionary<ulong, ConverterDelegate>();

		[Obfuscation(Feature = "renaming")]
		static object ConvertEnumerableToArray<T>(object enumerable)
		{
			// ToArray reads the whole sequence into a new T[]. The cast throws
			// InvalidCastException if the argument is not an IEnumerable<T>.
			return ((IEnumerable<T>)enumerable).ToArray();
		}

		/// <summary>
		/// The keys serve two purposes: CreateConverter checks the source type against them, and it
		/// takes the opcode from the target type's entry. These conv opcodes truncate or wrap
		/// without any overflow check.
		/// </summary>
		static readonly Dictionary<Type, OpCode> SupportedPrimitiveTypes = new Dictionary<Type, OpCode> {
			{ typeof(SByte), OpCodes.Conv_I1 },
			{ typeof(Int16), OpCodes.Conv_I2 },
			{ typeof(Int32), OpCodes.Conv_I4 },
			{ typeof(Int64), OpCodes.Conv_I8 },
			{ typeof(Byte), OpCodes.Conv_U1 },
			{ typeof(UInt16), OpCodes.Conv_U2 },
			{ typeof(UInt32), OpCodes.Conv_U4 },
			{ typeof(UInt64), OpCodes.Conv_U8 },
			{ typeof(Single), OpCodes.Conv_R4 },
			{ typeof(Double), OpCodes.Conv_R8 },
		};

		/// <summary>
		/// Group 1 is the name before the first '&lt;', group 2 the lazily matched argument text
		/// (possibly empty), and group 4 an optional assembly after a comma. For List&lt;int&gt;,
		/// mscorlib this gives List, int and mscorlib. For Dictionary&lt;string,List&lt;int&gt;&gt;
		/// the lazy group grows until a '&gt;' ends the string, giving string,List&lt;int&gt;.
		/// </summary>
		private static readonly Regex DecoratedGenericClassPattern = new Regex(@"^([^<]+)<(.+?)?>(,[ \t]*(.+))?$", RegexOptions.Compiled);
		/// <summary>
		/// Group 2 is the dotted name, group 3 the arity after the backtick, group 4 the greedy
		/// bracket list up to its last ']', and group 6 the assembly. Scene`1[System.Int32], Asm
		/// yields Scene, 1, [System.Int32] and Asm.
		/// </summary>
		private static readonly Regex UndecoratedGenericClassPattern = new Regex(@"^(([\w\.]+)`(\d+)(?:\[\])?(\[.+\])?)(,[ \t]*(.+))?$", RegexOptions.Compiled);
		/// <summary>
		/// Group 1 is either a plain identifier-like name or everything up to a '&gt;' or ']' that
		/// is followed by a comma. For Foo`1[[A, B]], C the plain branch fails at '[', and the ']'
		/// branch runs to the last bracket, so C is the assembly.
		/// </summary>
		private static readonly Regex TypeAndAssemblyNamePattern = new Regex(@"^([\w\d_`\.]+|.+>|.+]),[ \t]*(.+)$", RegexOptions.Compiled);
		/// <summary>
		/// Matches Name`N with at most one bracket pair and no ']' inside it. Group 1 is the name,
		/// group 2 the arity and group 3 the optional bracket text.
		/// </summary>
		private static readonly Regex UndecoratedTypeNamePattern = new Regex(@"^([^`]+)`([\d]+)(\[[^\]]+\])?$", RegexOptions.Compiled);
		/// <summary>
		/// Cache of resolved names for GetAssemblyType. The values are weak references, so cached
		/// types can still be collected; a dead entry is resolved again and overwritten. Every
		/// access takes lock(types).
		/// </summary>
		private static Dictionary<string, WeakReference> types = new Dictionary<string, WeakReference>();

		/// <summary>
		/// Maps full .NET names to aliases. The aliases must stay unique, because
		/// UserFriendlyNameToTypeName adds them as keys and Dictionary.Add throws on a duplicate.
		/// </summary>
		private static readonly Dictionary<string, string> UserFriendlyTypeNames = new Dictionary<string, string>
		{
			{ "System.Boolean", "bool" },
			{ "System.Byte", "byte" },
			{ "System.SByte", "sbyte" },
			{ "System.Char", "char" },
			{ "System.String", "string" },
			{ "System.Int16", "short" },
			{ "System.UInt16", "ushort" },
			{ "System.Int32", "int" },
			{ "System.UInt32", "uint" },
			{ "System.Int64", "long" },
			{ "System.UInt64", "ulong" },
			{ "System.Single", "float" },
			{ "System.Double", "double" },
			{ "System.Decimal", "decimal" },
			
			{ "Dorvara.Geometry.Vector4", "vector4" },
			{ "Dorvara.Geometry.Vector3", "vector3" },
			{ "Dorvara.Geometry.Vector2", "vector2" },
			{ "Dorvara.Geometry.Matrix4", "matrix4" },
			{ "Dorvara.Geometry.Matrix3", "matrix3" },
			{ "Dorvara.Geometry.Matrix2", "matrix2" },
			{ "Dorvara.Geometry.XForm2", "xform2" },
			{ "Dorvara.Geometry.XForm3", "xform3" },
			{ "Dorvara.Graphics.Color4b", "color4b" },
		};

		/// <summary>
		/// Reverse of UserFriendlyTypeNames, mapping alias to full name; it is null until the
		/// property first builds it.
		/// </summary>
		static Dictionary<string, string> userFriendlyNameToTypeName;

		/// <summary>
		/// Group 1 takes everything before the first '[', and group 2 a trailing run made only of
		/// '[', ']' and ','. int[,] splits into int and [,]. A name with other text after a '[',
		/// such as Scene`1[System.Int32], does not match.
		/// </summary>
		private static readonly Regex ArraySpecifierPattern = new Regex(@"^([^\[]+)([\[\],]+)?$", RegexOptions.Compiled);

		static Dictionary<string, string> UserFriendlyNameToTypeName
		{
			get
			{
				if (userFriendlyNameToTypeName == null)
				{
					userFriendlyNameToTypeName = new Dictionary<string, string>();
					foreach (var keyValuePair in UserFriendlyTypeNames)
						userFriendlyNameToTypeName.Add(keyValuePair.Value, keyValuePair.Key);
				}

				return userFriendlyNameToTypeName;
			}
		}

		/// <summary>
		/// Maps exact full names only. Anything missing from the table, including generic and array
		/// names, is returned as given.
		/// </summary>
		static string GetUserFriendlyTypeNameBase(string typeName)
		{
			return UserFriendlyTypeNames.ContainsKey(typeName) ? UserFriendlyTypeNames[typeName] : typeName;
		}

		/// <summary>
		/// Separates the array type specifier from the type name, for example:
		/// GetTypeNameWithoutArraySpecifier("List<X>[][]", out arraySpecifierString) returns "List<X>" and sets arraySpecifierString to "[][]".
		/// </summary>
		public static string GetTypeNameWithoutArraySpecifier(string fullTypeName, out string arraySpecifierString)
		{
			// A plain name like int still matches, giving int and an empty specifier rather than
			// null. The specifier is null only when the pattern fails, as for
			// Scene`1[System.Int32], and then the whole name is returned.
			Match match = ArraySpecifierPattern.Match(fullTypeName);
			if (match.Success)
			{
				arraySpecifierString = match.Groups[2].Value;
				return match.Groups[1].Value;
			}
			else
			{
				arraySpecifierString = null;
				return fullTypeName;
			}
		}

		public static Type ApplyArraySpecifierToType(Type baseType, string arraySpecifierString)
		{
			// Only the exact one-dimensional specifier is applied; [][], [,], an empty string or
			// null leave baseType as it is.
			if (arraySpecifierString == "[]")
				return baseType.MakeArrayType();
			else
				return baseType;
		}

		/// <summary>
		/// Converts the .Net type name to a friendlier name.
		/// </summary>
		/// <param name="type">System type.</param>
		/// <returns>A user-friendly string for the system type.</returns>
		public static string GetUserFriendlyTypeName(Type type)
		{
			// FullName is null for some types, such as generic parameters, and these skip the
			// alias lookup. Types without an alias fall through to the decorated form with
			// friendly argument names, so List<int> becomes System.Collections.Generic.List<int>.
			if (type.FullName != null && UserFriendlyTypeNames.ContainsKey(type.FullName))
				return UserFriendlyTypeNames[type.FullName];
			else
				return GetDecoratedGenericTypeName(type);			
		}
		
		/// <summary>
		/// Converts the user-friendly type name to the full .Net type name.
		/// </summary>
		/// <param name="userFriendlyTypeName">The user-friendly type name</param>
		/// <returns>The string representing the full system type name.</returns>
		public static string GetFullSystemTypeName(string userFriendlyTypeName)
		{
			// Only the part before any array specifier is looked up, and the specifier is then
			// reattached: int[] becomes System.Int32[] and vector3 becomes
			// Dorvara.Geometry.Vector3. Aliases inside angle brackets are not mapped. Names the
			// pattern rejects, including the empty string, come back unchanged.
			Match match = ArraySpecifierPattern.Match(userFriendlyTypeName);
			if (match.Success)
			{
				userFriendlyTypeName = match.Groups[1].Value;
				return (UserFriendlyNameToTypeName.ContainsKey(userFriendlyTypeName) ? UserFriendlyNameToTypeName[userFriendlyTypeName] : userFriendlyTypeName) + match.Groups[2].Value;
			}

			return userFriendlyTypeName;
		}
		
		/// <summary>
		/// The result depends only on both arguments being non-null and on value implementing
		/// IConvertible. Beyond the null check, conversionType is not examined.
		/// </summary>
		public static bool CanChangeType(object value, Type conversionType)
		{
			if (conversionType == null)
				return false;
			if (value == null)
				return false;
			if (value as IConvertible == null)
				return false;
			return true;
		}
		
		/// <summary>
		/// The parsers are tried in this order and the first success wins. 42 is int; 3000000000
		/// overflows int and becomes float; 3.5 is float; true is bool; anything else is string.
		/// These TryParse overloads use the current culture, so the decimal separator accepted for
		/// float depends on it.
		/// </summary>
		public static Type GetType([NotNull] string value)
		{
			if (value == null)
				throw new ArgumentNullException("value");
			int intValue;
			if (int.TryParse(value, out intValue))
				return typeof(int);
			float floatValue;
			if (float.TryParse(value, out floatValue))
				return typeof(float);
			bool boolValue;
			if (bool.TryParse(value, out boolValue))
				return typeof(bool);
			return typeof(string);
		}
		
		/// <summary>
		/// Only FormatException and InvalidCastException become false with a null result. Other
		/// failures still throw, such as OverflowException for 300 read as byte, or
		/// ArgumentNullException for a null type.
		/// </summary>
		public static bool TryGetValueOrValueArrayFromString([NotNull] string stringValue, [NotNull] Type type, out object result)
		{
			if (stringValue == null)
				throw new ArgumentNullException("stringValue");
			try {
				result = GetValueOrValueArrayFromString(stringValue, type);
				return true;
			} catch (FormatException) {
				result = null;
				return false;
			} catch (InvalidCastException) {
				result = null;
				return false;
			}
		}
		
		public static object GetValueOrValueArrayFromString([NotNull] string stringValue, [NotNull] Type type)
		{
			if (type == null)
				throw new ArgumentNullException("type");
			if (stringValue == null)
				throw new ArgumentNullException("stringValue");
			
			
			// Text that is one brace pair with at least one character other than '}' is treated as
			// an array, and type is then the element type. {1, 2, 3} with int gives an int[]
			// holding 1, 2 and 3. {} fails the pattern and goes down the single-value path.
			if (ValueArrayPattern.IsMatch(stringValue))
			{
				// Drops the two braces, splits on every comma and trims each piece, so no element
				// can itself contain a comma.
				var stringValues = stringValue.Substring(1, stringValue.Length - 2).Split(',').Select(value => value.Trim()).ToArray();
				var result = Array.CreateInstance(type, stringValues.Length);
				for (int i = 0; i < stringValues.Length; i++)
				{
					// Convert.ChangeType uses the en-US formatter here, as does the single-value
					// constructor path below.
					result.SetValue(Convert.ChangeType(stringValues[i], type, Globalization.EnUsFormatter), i);
				}
				return result;
			}
			else
			{
				// Primitive types are converted directly with en-US rules, so 1.5 is read with '.'
				// as the separator. Types outside IsPrimitive, including decimal and string, move
				// on to the constructor lookup.
				if (type.IsPrimitive)
				{
					return Convert.ChangeType(stringValue, type, Globalization.EnUsFormatter);
				}
				// A non-primitive type needs a public (string, CultureInfo) constructor. Without
				// one a FormatException is thrown, which TryGetValueOrValueArrayFromString reports
				// as false.
				var constructor = type.GetConstructor(new [] { typeof(string), typeof(CultureInfo) });
				if (constructor != null)
					return constructor.Invoke(new object[] { stringValue, Globalization.EnUsFormatter });
				throw new FormatException();
			}
		}
		
		private static readonly Regex ValueArrayPattern = new Regex(@"^\{[^\}]+\}$", RegexOptions.Compiled);

		/// <summary>
		/// Takes a string in the format "SomeType, SomeAssembly" and splits it into "SomeType" and "SomeAssembly".
		/// </summary>
		public static void GetTypeAndAssemblyNames([NotNull] string fullTypeName, out string typeName, out string assemblyName)
		{
			if (fullTypeName == null)
				throw new ArgumentNullException("fullTypeName");

			// Foo.Bar, FooAsm splits into Foo.Bar and FooAsm. A name the pattern does not match is
			// returned whole with a null assemblyName.
			Match match = TypeAndAssemblyNamePattern.Match(fullTypeName);
			if (match.Success)
			{
				typeName = match.Groups[1].Value;
				assemblyName = match.Groups[2].Value;
			}
			else
			{
				typeName = fullTypeName;
				assemblyName = null;
			}
		}
		
		public static bool IsNumericType([NotNull] this Type type)
		{
			if (type == null)
				throw new ArgumentNullException("type");
			// GetTypeCode reports an enum by its underlying integer code, so enum types count as
			// numeric. char, bool and Nullable<T> (reported as TypeCode.Object) do not.
			switch (Type.GetTypeCode(type)) {
				case TypeCode.SByte:
				case TypeCode.Byte:
				case TypeCode.Int16:
				case TypeCode.UInt16:
				case TypeCode.Int32:
				case TypeCode.UInt32:
				case TypeCode.Int64:
				case TypeCode.UInt64:
				case TypeCode.Single:
				case TypeCode.Double:
				case TypeCode.Decimal:
					return true;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Gets the type name decorated with the generic parameters.
		/// </summary>
		/// <param name="type">System type with a potentially nested generic type definition.</param>
		/// <returns>A string with a type name decorated with generic parameters.</returns>
		public static string GetDecoratedGenericTypeName(this Type type)
		{
			return GetDecoratedGenericTypeName(type, true, true);
		}
		
		/// <summary>
		/// Gets the type name decorated with the generic parameters.
		/// </summary>
		/// <param name="type">System type with a potentially nested generic type definition.</param>
		/// <returns>A string with a type name decorated with generic parameters.</returns>
		public static string GetDecoratedGenericTypeName([NotNull] this Type type, bool useUserFriendlyTypeNames, bool includeGenericArgumentNames)
		{
			if (type == null)
				throw new ArgumentNullException("type");

			string typeName;
			// FullName is null for some types, such as generic parameters, and then Name (for
			// example T) is used.
			if (!type.IsGenericType)
			{
				typeName = type.FullName ?? type.Name; // Workaround: .FullName is null for abstract classes
			}
			else
			{
				// The definition's full name is cut at the backtick, so
				// System.Collections.Generic.List`1 becomes System.Collections.Generic.List.
				typeName = type.GetGenericTypeDefinition().FullName;
				typeName = typeName.Substring(0, typeName.IndexOf('`'));
				string genericArgumentNames = string.Empty;

				// With names, each argument is rendered through the alias path or recursively in
				// full form. Without names only the separators remain: Dictionary<int,string> gets
				// one comma and becomes Dictionary<,>.
				if (includeGenericArgumentNames)
					genericArgumentNames = string.Join(",", type.GetGenericArguments().Select(ta => useUserFriendlyTypeNames ? GetUserFriendlyTypeName(ta) : GetDecoratedGenericTypeName(ta, false, true)).ToArray());
				else
					for (var index = 0; index < type.GetGenericArguments().Length - 1; index++)
						genericArgumentNames += ',';

				typeName = typeName + '<' + genericArgumentNames + '>';
			}

			// A final pass maps the base name and every argument through the alias table, so
			// typeof(int[]) comes out as int[].
			if (useUserFriendlyTypeNames)
				typeName = GetUserFriendlyTypeName(typeName);
			return typeName;
		}

		/// <summary>
		/// Gets the user-friendly name for a generic type.
		/// </summary>
		/// <version>12.0.0</version>
		public static string GetUserFriendlyTypeName(string typeName)
		{
			if (typeName == null)
				return null;

			// For a decorated name, the base and each comma-separated argument are mapped
			// recursively and any assembly part is dropped. Dictionary<,> keeps its empty slots,
			// because each empty argument maps to an empty string.
			Match match = DecoratedGenericClassPattern.Match(typeName);
			if (match.Success)
				return GetUserFriendlyTypeNameBase(match.Groups[1].Value) + '<' + match.Groups[2].Value.Split(',').Select(GetUserFriendlyTypeName).Aggregate((a, b) => a + ',' + b) + '>';
			string arraySpecifierString;
			// The array specifier is split off so that System.Int32[] maps to int[]. When the
			// split fails the specifier is null, and concatenating it adds nothing.
			typeName = GetTypeNameWithoutArraySpecifier(typeName, out arraySpecifierString);

			return GetUserFriendlyTypeNameBase(typeName) + arraySpecifierString;
		}
		
		public static Type GetPotentiallyNestedType(Assembly sourceAssembly, string typeName)
		{
			// Assembly.GetType returns null for an unknown name, which drives the loop; each pass
			// turns the last remaining '.' into the '+' nested-type separator. A.B.C is tried as
			// A.B.C, then A.B+C, then A+B+C, and null is returned once no '.' is left.
			Type type = sourceAssembly.GetType(typeName);
			while (type == null)
			{
				int lastPeriodIndex = typeName.LastIndexOf('.');
				if (lastPeriodIndex != -1)
				{
					typeName = typeName.Substring(0, lastPeriodIndex) + '+' + typeName.Substring(lastPeriodIndex + 1);
					type = sourceAssembly.GetType(typeName);
				}
				else
				{
					break;
				}
			}
			return type;
		}

		/// <summary>
		/// Gets the namespace without type name.
		/// </summary>
		public static string GetNamespace(string typeName)
		{
			// Aliases are expanded first, so int gives System. A name without any '.' gives an
			// empty string.
			typeName = GetFullSystemTypeName(typeName);
			int lastPeriodIndex = typeName.LastIndexOf('.');
			return lastPeriodIndex != -1 ? typeName.Substring(0, lastPeriodIndex) : string.Empty;
		}
		
		/// <summary>
		/// Replaces the generic arguments with the instance types in the case of generic types.
		/// </summary>
		public static string ReplaceGenericArgumentInstancesWithTypes(string typeName)
		{
			return ReplaceGenericArgumentInstancesWithTypes(typeName, true);
		}
		
		public static string ReplaceGenericArgumentInstancesWithTypes(string typeName, bool includeGenericTypeNames)
		{
			// Each argument becomes T, or T1, T2 and so on when there are several:
			// Dictionary<int,string> becomes Dictionary<T1,T2>, or Dictionary<,> when names are
			// off. Any assembly suffix is dropped, and names that do not match are returned
			// unchanged.
			Match match = DecoratedGenericClassPattern.Match(typeName);
			if (match.Success)
			{
				string[] instanceTypes = match.Groups[2].Value.Split(',');
				int instanceTypeLength = instanceTypes.Length;
				typeName = match.Groups[1].Value + '<';
				for (int i = 0; i < instanceTypeLength; i++)
				{
					if (includeGenericTypeNames)
					{
						typeName += 'T';
						if (instanceTypeLength > 1)
							typeName += i + 1;
					}
					if (i < instanceTypeLength - 1)
						typeName += ',';
				}
				typeName += '>';
			}
			
			return typeName;
		}
		
		public static string ReplaceGenericArgumentInstanceTypesWithGenericTypes(string typeName, string stringWithGenericArguments)
		{
			// Every occurrence of each argument's text in stringWithGenericArguments is replaced
			// with the matching T name, one argument after another, by plain substring
			// replacement. With Dictionary<int,string>, the text int Get(string key) becomes T1
			// Get(T2 key).
			Match match = DecoratedGenericClassPattern.Match(typeName);
			if (match.Success)
			{
				string[] instanceTypes = match.Groups[2].Value.Split(',');
				int instanceTypeLength = instanceTypes.Length;
				for (int i = 0; i < instanceTypeLength; i++)
				{
					string genericTypeName = "T";
					if (instanceTypeLength > 1)
						genericTypeName += i + 1;
					
					// Empty arguments, as in Dictionary<,>, are skipped because String.Replace
					// throws on an empty search string.
					if (instanceTypes[i] != string.Empty)
						stringWithGenericArguments = stringWithGenericArguments.Replace(instanceTypes[i], genericTypeName);
				}
			}
			
			return stringWithGenericArguments;
		}
		
		/// <summary>
		/// Gets the undecorated generic type name, i.e. Scene<> becomes Scene`1.
		/// </summary>
		public static string GetUndecoratedGenericTypeName(string typeName)
		{
			return GetUndecoratedGenericTypeName(typeName, false, false);
		}
		
		public static string GetUndecoratedGenericTypeName(string typeName, bool includeGenericParameterInstances, bool useUserFriendlyTypeNames)
		{
			// Unless friendly names are kept, aliases are expanded first. This maps only a whole
			// name such as int, not aliases inside the angle brackets.
			if (!useUserFriendlyTypeNames)
				typeName = GetFullSystemTypeName(typeName);

			Match match = DecoratedGenericClassPattern.Match(typeName);
			if (match.Success)
			{
				string[] genericArgumentInstanceTypes = match.Groups[2].Value.Split(',');
				// The arity is the number of comma-separated pieces, so Scene<> (one empty piece)
				// gives Scene`1 and Dictionary<,> gives Dictionary`2.
				string undecoratedTypeName = match.Groups[1].Value + '`' + genericArgumentInstanceTypes.Length;

				// Arguments are added in brackets only when the first one is non-empty. Nested
				// decorated arguments recurse, so A<B<C>> becomes A`1[B`1[C]].
				if (includeGenericParameterInstances && genericArgumentInstanceTypes.Length > 0 && genericArgumentInstanceTypes[0] != null && genericArgumentInstanceTypes[0] != string.Empty)
				{
					undecoratedTypeName += '[';
					foreach (var genericArgumentInstanceType in genericArgumentInstanceTypes)
					{
						var genericArgumentInstanceType2 = genericArgumentInstanceType;
						if (IsDecoratedGenericInstance(genericArgumentInstanceType2))
							genericArgumentInstanceType2 = GetUndecoratedGenericTypeName(genericArgumentInstanceType2, includeGenericParameterInstances, useUserFriendlyTypeNames);
						undecoratedTypeName = undecoratedTypeName + genericArgumentInstanceType2 + ',';
					}

					// Swaps the trailing comma left by the loop for the closing bracket.
					undecoratedTypeName = undecoratedTypeName.Substring(0, undecoratedTypeName.Length - 1) + ']';
				}

				return undecoratedTypeName;
			}
			else
			{
				return typeName;
			}
		}

		public static string GetUndecoratedGenericTypeName(this Type type)
		{
			return GetUndecoratedGenericTypeName(type, true, true);
		}

		public static string GetUndecoratedGenericTypeName(this Type type, bool useUserFriendlyTypeNames, bool includeGenericArgumentNames)
		{
			if (!type.IsGenericType)
				return type.FullName ?? type.Name;

			// Each argument is undecorated recursively and, when friendly names are on, then
			// mapped, so typeof(List<int>) gives System.Collections.Generic.List`1[int]. The
			// recursion uses the defaulted overload, so arguments below the first level always get
			// friendly names.
			string genericArgumentNames = string.Join(",", type.GetGenericArguments().Select(ta => useUserFriendlyTypeNames ? GetUserFriendlyTypeName(GetUndecoratedGenericTypeName(ta)) : GetUndecoratedGenericTypeName(ta)).ToArray());
			// Without argument names, only the definition's full name, such as
			// System.Collections.Generic.List`1, is returned.
			return type.GetGenericTypeDefinition().FullName + (includeGenericArgumentNames ? "[" + genericArgumentNames + "]" : string.Empty);
		}

		/// <summary>
		/// Removes the generic arguments, i.e. Scene<T> becomes Scene.
		/// </summary>
		public static string RemoveGenericArguments(string typeName)
		{
			// Scene<T>, Asm gives Scene, because the assembly part is dropped together with the
			// arguments.
			Match match = DecoratedGenericClassPattern.Match(typeName);
			if (match.Success)
			{
				return match.Groups[1].Value;
			}
			else
			{
				return typeName;
			}
		}
		
		/// <summary>
		/// Removes the generic argument specifier, i.e. Scene`1[System.Int32] becomes Scene`1.
		/// </summary>
		public static string RemoveUndecoratedGenericInstanceTypes(string typeName)
		{
			// Keeps only the name and arity: Scene`1[System.Int32], Asm gives Scene`1 without the
			// assembly.
			Match match = UndecoratedGenericClassPattern.Match(typeName);
			if (match.Success)
			{
				return match.Groups[2].Value + '`' + match.Groups[3].Value;
			}
			else
			{
				return typeName;
			}
		}
		
		/// <summary>
		/// Removes the generic argument instance types, i.e. Scene<> or Scene<System.Scene> becomes Scene<>.
		/// </summary>
		public static string RemoveDecoratedGenericInstanceTypes(string typeName)
		{
			return ReplaceGenericArgumentInstancesWithTypes(typeName, false);
		}
		
		/// <summary>
		/// Gets the decorated generic type name, i.e. Scene`1 becomes Scene<T>.
		/// </summary>
		public static string GetDecoratedGenericTypeName(string typeName)
		{
			return GetDecoratedGenericTypeName(typeName, true);
		}
		
		public static string GetDecoratedGenericTypeName(string typeName, bool includeGenericTypeSymbols)
		{
			// Scene`1 becomes Scene<T>, and Map`2 becomes Map<T1,T2> (or Map<,> without symbols).
			// When a bracket is present, its text is reused with square brackets swapped for angle
			// brackets and the arity is ignored, so Scene`1[System.Int32] becomes
			// Scene<System.Int32>. Nested brackets fail the pattern and the name is returned as
			// is.
			Match match = UndecoratedTypeNamePattern.Match(typeName);
			if (match.Success)
			{
				var arity = Convert.ToInt32(match.Groups[2].Value);
				var decoratedTypeName = match.Groups[3].Value;
				string decoratedGenericTypeName;

				if (decoratedTypeName != string.Empty)
				{
					decoratedGenericTypeName = match.Groups[1].Value + decoratedTypeName.Replace('[', '<').Replace(']', '>');
				}
				else
				{
					decoratedGenericTypeName = match.Groups[1].Value + '<';
					for (int i = 0; i < arity; i++)
					{
						if (includeGenericTypeSymbols)
							decoratedGenericTypeName += "T" + (arity > 1 ? (i + 1).ToString() : string.Empty);
						if (i < arity - 1)
							decoratedGenericTypeName += ',';
					}
					decoratedGenericTypeName += '>';
				}

				return decoratedGenericTypeName;
			}
			else
			{
				return typeName;
			}
		}

		public static System.Type ExtractGenericTypeDefinition(this System.Type type)
		{
			return ExtractGenericTypeDefinition(type, null, null);
		}
		
		public static bool ContainsNestedGenericTypeDefinition(this System.Type type)
		{
			return ContainsNestedGenericTypeDefinition(type, null);
		}
		
		public static bool ContainsNestedGenericTypeDefinition(this System.Type type, List<Type> genericTypeDefinitionArguments)
		{
			// Open definitions and generic parameters count directly and, when a list is given,
			// add their parameters to it. Arrays are checked through their element type and closed
			// generics through each argument. The search stops at the first hit, so later
			// arguments are neither examined nor collected.
			if (type.IsGenericTypeDefinition || type.IsGenericParameter)
			{
				if (genericTypeDefinitionArguments != null)
				{
					if (type.IsGenericTypeDefinition)
						genericTypeDefinitionArguments.AddRange(type.GetGenericArguments());
					else
						genericTypeDefinitionArguments.Add(type);
				}
				return true;
			}
			else if (type.IsArray)
			{
				return ContainsNestedGenericTypeDefinition(type.GetElementType(), genericTypeDefinitionArguments);
			}
			else if (type.IsGenericType)
			{
				foreach (var typeArgument in type.GetGenericArguments())
					if (ContainsNestedGenericTypeDefinition(typeArgument, genericTypeDefinitionArguments))
						return true;
			}
			return false;

		}

		/// <summary>
		/// Returns true if the type contains any generic arguments.
		/// </summary>
		public static bool ContainsGenericType(this System.Type type)
		{
			// Any generic type counts, open or closed, and so does an array of one at any depth:
			// List<int>[] is true and int[] is false.
			if (type.IsGenericType)
				return true;
			else if (type.IsArray)
				return ContainsGenericType(type.GetElementType());
			return false;
		}

		/// <summary>
		/// Creates a generic type without any arguments from types like List<Foo> which would become List<> 
		/// and Dictionary<int, Foo> would become Dictionary<,>.
		/// </summary>
		/// <param name="genericArgumentTypesIn">Arguments to use for the nested generic types.</param>
		/// <param name="genericArgumentTypesOut">Arguments that would have been required in order to use this type as is.</param>
		public static System.Type ExtractGenericTypeDefinition(this System.Type type, List<Type> genericArgumentTypesIn, List<Type> genericArgumentTypesOut)
		{
			// Open definitions and generic parameters are returned unchanged. An array is handled
			// through its element type and then wrapped back one level.
			if (type.IsGenericTypeDefinition || type.IsGenericParameter)
			{
				return type;
			}
			else if (type.IsArray)
			{
				return ExtractGenericTypeDefinition(type.GetElementType(), genericArgumentTypesIn, genericArgumentTypesOut).MakeArrayType();
			}
			else if (type.IsGenericType)
			{
				var arguments = type.GetGenericArguments();
				var args = new Type[arguments.Length];
				int index = 0;
				bool updated = false;
			
				// Arguments that are themselves generic are opened recursively, so only the
				// innermost generics with no generic arguments lose their arguments. With
				// genericArgumentTypesIn holding float, Dictionary<int, List<string>> becomes
				// Dictionary<int, List<float>>.
				foreach (var typeArgument in arguments)
				{
					// Only arguments that contain a generic type are replaced. The other slots in
					// args keep the original argument.
					if (ContainsGenericType(typeArgument))
					{
						args[index] = ExtractGenericTypeDefinition(typeArgument, genericArgumentTypesIn, genericArgumentTypesOut);
						updated = true;
					}
					else
						args[index] = typeArgument;
					index++;
				}
			
				// When an argument was rewritten, the definition is rebuilt with the new
				// arguments, and nothing is added to genericArgumentTypesOut at this level.
				if (updated)
				{
					return type.GetGenericTypeDefinition().MakeGenericType(args);
				}
				else
				{
					// No argument was generic, so this type itself is opened and its parameters
					// are appended to genericArgumentTypesOut. If genericArgumentTypesIn is given,
					// the whole list is applied, so its count must equal the definition's arity or
					// MakeGenericType throws ArgumentException.
					var genericTypeDefinition = type.GetGenericTypeDefinition();

					if (genericArgumentTypesOut != null)
						genericArgumentTypesOut.AddRange(genericTypeDefinition.GetGenericArguments());
					
					if (genericArgumentTypesIn != null)
						return genericTypeDefinition.MakeGenericType(genericArgumentTypesIn.ToArray());
					
					return genericTypeDefinition;
				}
			}
			
			// Types that are neither generic nor arrays, such as int, give null.
			return null;
		}

		public static Type GetAssemblyType(string typeName)
		{
			string assemblyName = null;

			var index = -1;
			// Finds the first comma at bracket depth zero, counting both [ ] and < >. For
			// List`1[[System.Int32, mscorlib]], mscorlib the inner comma sits at depth 2 and is
			// skipped, and the last comma splits off mscorlib.
			for (int i = 0, depth = 0; i < typeName.Length && index == -1; i++)
			{
				if (typeName[i] == '[' || typeName[i] == '<')
					depth++;
				else if (typeName[i] == ']' || typeName[i] == '>')
					depth--;
				else if (typeName[i] == ',' && depth == 0)
					index = i;
			}
			if (index != -1)
			{
				// The name is split at the first comma outside brackets, so the text after it must
				// be the assembly.
				assemblyName = typeName.Substring(index + 1);
				typeName = typeName.Substring(0, index);
			}

			WeakReference reference;
			// The cache is keyed by the name without its assembly, so the same type name from two
			// assemblies shares one entry. Access to the dictionary is locked.
			lock (types)
			{
				// A live weak target is returned at once; a missing or collected entry falls
				// through to a fresh lookup. The lock covers only the dictionary, so two threads
				// can resolve the same name, and the later write wins.
				if (types.TryGetValue(typeName, out reference))
				{
					var result = reference.Target as Type;
					if (result != null)
					{
						return result;
					}
				}
			}

			// Type.GetType returns null for a name it cannot resolve, and the branches below
			// handle that case.
			Type type = Type.GetType(typeName);

			if (type == null)
			{
				// An undecorated generic instance is built from its parts. The open type and each
				// argument are resolved by recursive calls, which can strip their own assembly
				// names, and are then combined with MakeGenericType. This branch returns without
				// adding the constructed type to the cache.
				string[] genericTypes = GetUndecoratedGenericArguments(typeName);
				if (genericTypes != null)
				{
					typeName = RemoveUndecoratedGenericInstanceTypes(typeName);
					Type genericOpenType = GetAssemblyType(typeName);
					Type[] arguments = new Type[genericTypes.Length];
					for (int i = 0; i < arguments.Length; i++)
						arguments[i] = GetAssemblyType(genericTypes[i]);
					return genericOpenType.MakeGenericType(arguments);
				}
				else
				{
					// Otherwise every loaded assembly is scanned for an exact FullName match, and
					// assemblies whose GetTypes throws are skipped. The break leaves only the
					// inner loop, so scanning continues and a match in a later assembly replaces
					// an earlier one.
					foreach (var loadedAssembly in AppDomain.CurrentDomain.GetAssemblies())
					{
						Type[] assemblyTypes = null;
						try
						{
							assemblyTypes = loadedAssembly.GetTypes();
						}
						catch
						{
						}

						if (assemblyTypes != null)
						{
							foreach (Type tmpType in assemblyTypes)
							{
								if (tmpType.FullName == typeName)
								{
									type = tmpType;
									break;
								}
							}
						}
					}
				}
			}
			// Stored under the name with its assembly part removed.
			if (type != null)
			{
				lock (types)
					types[typeName] = new WeakReference(type);
			}

			return type;
		}

		public static bool IsGenerericTypeInstanceList(string[] types)
		{
			// A list counts as instances only if every entry is non-blank and none looks like a
			// type parameter. T, T1 and TKey reject the list, while Type or Transform are accepted
			// because their second letter is lower case.
			if (types == null || types.Length == 0)
				return false;

			foreach (string typeName in types)
				if (typeName == null || typeName.Trim() == string.Empty || (typeName.StartsWith("T") && (typeName.Length == 1 || char.IsUpper(typeName[1]) || char.IsDigit(typeName[1]))))
					return false;

			return true;
		}

		public static string[] GetUndecoratedGenericArguments(string typeName)
		{
			var match = UndecoratedGenericClassPattern.Match(typeName);
			if (match.Success)
			{
				// This returns the bracketed arguments, group 4, split into names. For example
				// "A`1[X]" gives { "X" }, and a name without arguments gives null.
				string name, assemblyDefinition;
				string[] genericArguments;
				SplitUndecoratedGenericTypeName(typeName, out name, out assemblyDefinition, out genericArguments);
				return genericArguments;
			}
			else
			{
				return null;
			}
		}

		public static string[] GetDecoratedGenericArguments(string typeName)
		{
			var match = DecoratedGenericClassPattern.Match(typeName);
			if (match.Success)
			{
				// Splits on every comma, nested ones included. List<> gives one empty string, and
				// a name that is not decorated gives null.
				return match.Groups[2].Value.Split(',');
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// Returns true if the type name is a generic with one or more decorations.
		/// </summary>
		public static bool IsDecoratedGenericInstance(string typeName)
		{
			// The argument group is optional, so Scene<> also matches. A '<' is required, and so
			// is a '>' that closes the name either at the end or before the assembly part.
			return DecoratedGenericClassPattern.IsMatch(typeName);
		}

		/// <summary>
		/// Returns true if the type name is a generic with one or more undecorated type names.
		/// </summary>
		public static bool IsUndecoratedGenericInstance(string typeName)
		{
			return UndecoratedGenericClassPattern.IsMatch(typeName);
		}

		/// <summary>
		/// Reads from currentIndex to the next complete top-level bracket pair, returns its inner
		/// text and leaves currentIndex just past the closing bracket; null means no complete pair
		/// remains. For [A],[B[C]] the first call returns A and the second B[C], because inner
		/// pairs are popped until only the outer opening remains. A closing bracket with nothing
		/// open makes Pop throw InvalidOperationException.
		/// </summary>
		private static string GetNextBracketedContent(string value, ref int currentIndex, char bracketOpen, char bracketClose)
		{
			Stack<int> stack = new Stack<int>();
			while (currentIndex >= 0 && currentIndex < value.Length)
			{
				var currentChar = value[currentIndex++];
				if (currentChar == bracketOpen)
				{
					stack.Push(currentIndex - 1);
				}
				else if (currentChar == bracketClose)
				{
					if (stack.Count == 1)
					{
						// The start is one past the outer opening bracket. currentIndex has
						// already moved past the closing bracket, which is why two is subtracted
						// from the length.
						return value.Substring(stack.Peek() + 1, currentIndex - stack.Peek() - 2);
					}
					else
					{
						stack.Pop();
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Calls GetNextBracketedContent until it returns null, collecting each top-level content
		/// in order. Text between pairs, such as separating commas, is skipped.
		/// </summary>
		private static string[] GetBracketedContents(string value, char bracketOpen, char bracketClose)
		{
			int currentIndex = 0;
			List<String> bracketContents = new List<string>();
			while (true)
			{
				string bracketContent = GetNextBracketedContent(value, ref currentIndex, bracketOpen, bracketClose);
				if (bracketContent != null)
					bracketContents.Add(bracketContent);
				else
					break;
			}
			return bracketContents.ToArray();
		}

		/// <summary>
		/// Splits the name of the library type so that the organization name, type name, and
		/// assembly definition can be retrieved.
		/// </summary>
		public static void SplitUndecoratedGenericTypeName(string fullTypeName, out string typeName, out string assemblyDefinition, out string[] genericArguments)
		{
			// Scene`2[[A, X],[B, Y]], Asm gives Scene`2, Asm and the arguments A, X and B, Y. The
			// outer brackets are stripped, then nested brackets are read whole so their inner
			// commas survive. Without inner brackets, Scene`2[A,B] splits plainly into A and B,
			// and a name with no bracket list gives null arguments.
			Match match = UndecoratedGenericClassPattern.Match(fullTypeName);
			if (match.Success)
			{
				typeName = match.Groups[2].Value + '`' + match.Groups[3].Value;
				assemblyDefinition = (match.Groups[6].Value != string.Empty) ? match.Groups[6].Value : null;
				int numberOfTypeArguments = int.Parse(match.Groups[3].Value);
				string genericTypeArguments = match.Groups[4].Value;
				if (genericTypeArguments != string.Empty)
				{
					genericTypeArguments = genericTypeArguments.Substring(1, genericTypeArguments.Length - 2);
					if (genericTypeArguments.Contains("["))
						genericArguments = GetBracketedContents(genericTypeArguments, '[', ']');
					else
						genericArguments = genericTypeArguments.Split(',');
				}
				else
				{
					genericArguments = null;
				}
			}
			else
			{
				typeName = null;
				assemblyDefinition = null;
				genericArguments = null;
			}
		}
		
		/// <summary>
		/// Splits the name of the library type so that the organization name, type name, and
		/// assembly definition can be retrieved.
		/// </summary>
		public static void SplitDecoratedGenericTypeName(string fullTypeName, out string typeName, out string assemblyDefinition, out string[] genericArguments)
		{
			SplitDecoratedGenericTypeName(fullTypeName, out typeName, out assemblyDefinition, out genericArguments, false);
		}
		
		/// <summary>
		/// Splits the name of the library type so that the organization name, type name, and
		/// assembly definition can be retrieved.
		/// </summary>
		public static void SplitDecoratedGenericTypeName(string fullTypeName, out string typeName, out string assemblyDefinition, out string[] genericArguments, bool removeGenericArgumentNames)
		{
			// Dictionary<int,string>, Asm gives Dictionary<int,string>, Asm and the arguments int
			// and string. Scene<> gives null arguments and the typeName Scene<>.
			Match match = DecoratedGenericClassPattern.Match(fullTypeName);
			if (match.Success)
			{
				assemblyDefinition = (match.Groups[4].Value != string.Empty) ? match.Groups[4].Value : null;
				var genericArgumentTypes = match.Groups[2].Value;
				if (genericArgumentTypes != string.Empty)
				{
					genericArguments = genericArgumentTypes.Split(',');
				}
				else
				{
					genericArguments = null;
				}
				typeName = match.Groups[1].Value + '<';
				if (genericArguments != null)
				{
					// Argument text that starts with T is treated as parameter names and reduced
					// to commas, so Map<T1,T2> becomes Map<,>. Only the first character is
					// checked, so List<Transform> also becomes List<>.
					if (removeGenericArgumentNames || genericArgumentTypes.StartsWith("T"))
					{
						for (int i = 0; i < genericArguments.Length - 1; i++)
						{
							typeName += ',';
						}
					}
					else
					{
						typeName += genericArgumentTypes;
					}
				}

				typeName += '>';
			}
			else
			{
				typeName = null;
				assemblyDefinition = null;
				genericArguments = null;
			}
		}
	}
}
