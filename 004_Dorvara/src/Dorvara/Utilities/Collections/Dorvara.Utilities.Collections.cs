/*
 * Collection and sequence helpers: a read-only Stream over a byte sequence, index search and a
 * positional pairing of two collections, array filling and number conversion, printing and
 * comparing sequences, a lazy enumerator that renames repeated values, and reflection-based
 * conversion between collection types. EnumerableByteStream keeps one position that Read advances;
 * for list sources, Seek and Position move it and Read indexes from it. Difference depends on
 * IndexOf with a start index to pair repeated values in order. MakeValuesUnique returns a wrapper
 * whose enumerator builds a fresh count dictionary each time it is enumerated.
 */
namespace Dorvara.Utilities.Collections
{
	using Annotations;
	#region Using Directives

	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Text;
	using System.Collections;
	using System.Threading.Tasks;
	using System.Reflection;
	using System.Linq;

	#endregion

	/// <summary>
	/// Seeking and Length are available only when the source is an IList&lt;byte&gt;, which is read
	/// from Position. Other sources continue from the single enumerator created in the constructor.
	/// </summary>
	public class EnumerableByteStream : Stream
	{
		/// <summary>
		/// Non-null only when the source implements IList&lt;byte&gt;, such as a byte array; it
		/// decides CanSeek, Length, the Position setter and which Read path runs.
		/// </summary>
		private readonly IList<byte> list;
		/// <summary>
		/// Created once in the constructor, even for list sources, and used only by the non-list
		/// Read path, so a non-list stream can be read through only once.
		/// </summary>
		private readonly IEnumerator<byte> iterator;
		/// <summary>
		/// Counts the bytes read so far; for list sources it is also the index of the next byte to
		/// read.
		/// </summary>
		private long position;

		/// <summary>
		/// Throws ArgumentNullException on a null collection; the collection is not copied, so
		/// later changes to a list source show in later reads.
		/// </summary>
		public EnumerableByteStream([NotNull] IEnumerable<byte> collection)
		{
			if (collection == null)
				throw new ArgumentNullException("collection");

			list = collection as IList<byte>;
			iterator = collection.GetEnumerator();
		}

		#region Stream Members

		public override bool CanRead { get { return true; } }

		public override bool CanSeek { get { return list != null; } }

		public override bool CanWrite { get { return false; } }

		public override void Flush()
		{
		}

		public override long Length { get { if (list != null) return list.Count; throw new NotSupportedException(); } }

		public override long Position
		{
			get { return position; }
			set
			{
				if (list != null)
				{
					// No range check is made; a value at or beyond list.Count makes Read return 0.
					position = value;
					return;
				}
				throw new NotSupportedException();
			}
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			// Rejects a negative offset or count, and an offset plus count that runs past the end
			// of buffer.
			Contract.CheckArgumentOutOfRange(offset >= 0, "offset", null);
			Contract.CheckArgumentOutOfRange(count >= 0, "count", null);
			Contract.CheckArgument(offset + count <= buffer.Length, "offset + count must be less than or equal to buffer.Length", null);

			var i = 0;
			// A list is read from Position, so that seeking takes effect.
			if (list != null)
			{
				// Stops at count or at the end of the list, so fewer bytes can come back. Example:
				// a list of 5 at Position 3 with count 4 copies indices 3 and 4 and returns 2; at
				// the end it returns 0, which marks the end of the stream.
				while (i < count && position < list.Count)
				{
					buffer[offset + i] = list[(int)position];
					position++;
					i++;
				}
				return i;
			}
			// i < count is tested first so that MoveNext is not called once the buffer is full;
			// the other order would step past a byte without storing it.
			while (i < count && iterator.MoveNext())
			{
				buffer[offset + i] = iterator.Current;
				// Advanced here too, so the Position getter reports how many bytes have been read.
				position++;
				i++;
			}
			return i;
		}

		public override long Seek(long offset, SeekOrigin origin)
		{
			if (list == null)
				throw new NotSupportedException();
			long finalPosition;
			// Example: with Length 10, Seek(-2, SeekOrigin.End) gives 8 and Seek(3,
			// SeekOrigin.Current) from 8 gives 11.
			switch (origin)
			{
				case SeekOrigin.Begin:
					finalPosition = offset;
					break;
				case SeekOrigin.Current:
					finalPosition = position + offset;
					break;
				case SeekOrigin.End:
					finalPosition = Length + offset;
					break;
				default:
					throw new ArgumentException("origin");
			}

			// Goes through the Position setter, so the same unchecked range applies and the
			// non-list case has already been rejected.
			Position = finalPosition;
			return finalPosition;
		}

		public override void SetLength(long value)
		{
			throw new NotSupportedException();
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			throw new NotSupportedException();
		}

		#endregion
	}

	public static class CoreExtensions
	{
		/// <summary>
		/// Returns the first index at or after startAtIndex whose element equals value, or -1.
		/// Lists with a start index are scanned by index; lists without one use IList.IndexOf;
		/// other sequences are enumerated from 0 with the earlier indices skipped.
		/// </summary>
		public static int IndexOf<T>(this IEnumerable<T> values, T value, int? startAtIndex = null)
		{
			if (values == null)
				throw new ArgumentNullException("values");

			if (values is IList<T>)
			{
				var valueList = (IList<T>)values;
				if (startAtIndex != null)
				{
					for (var i = startAtIndex.Value; i < valueList.Count; i++)
					{
						// The static object.Equals, so two nulls match and the element's own
						// Equals decides otherwise.
						if (Equals(valueList[i], value))
							return i;
					}
				}
				else
					return valueList.IndexOf(value);
			}
			else
			{
				var i = 0;
				foreach (var iValue in values)
				{
					if ((startAtIndex == null || i >= startAtIndex.Value) && Equals(iValue, value))
						return i;
					i++;
				}
			}
			return -1;
		}

		/// <summary>
		/// Enumerates until predicate first returns true and gives that element's zero-based index,
		/// or -1 when no element matches.
		/// </summary>
		public static int IndexOf<T>(this IEnumerable<T> values, Func<T, bool> predicate)
		{
			if (values == null)
				throw new ArgumentNullException("values");

			var index = 0;
			foreach (var iValue in values)
			{
				if (predicate(iValue))
					return index;
				index++;
			}
			return -1;
		}

		/// <summary>
		/// Pairs each element of after with an equal element of before. For a repeated value, the
		/// search starts just past the before index that the same value was last paired with, so
		/// duplicates pair in order. Unpaired slots stay -1. Example: before {x,y,x}, after {x,x,z}
		/// gives changesToBefore {0,-1,1} and changesToAfter {0,2,-1}.
		/// </summary>
		public static void Difference<T>(ICollection<T> before, ICollection<T> after, out IList<int> changesToBefore, out IList<int> changesToAfter)
		{
			changesToBefore = new int[before.Count];
			changesToAfter = new int[after.Count];
			var lastIndexMap = new Dictionary<T, int>();
			for (int i = 0; i < changesToBefore.Count; i++)
			{
				changesToBefore[i] = -1;
			}
			for (int i = 0; i < changesToAfter.Count; i++)
			{
				changesToAfter[i] = -1;
			}
			int beforeIndex = 0;
			int afterIndex = 0;
			foreach (var value in after)
			{
				int lastIndex;
				if (!lastIndexMap.TryGetValue(value, out lastIndex))
				{
					lastIndex = -1;
				}
				// The search depends on lastIndexMap; without it, every x in after would pair with
				// the first x in before.
				beforeIndex = before.IndexOf(value, lastIndex != -1 ? lastIndex + 1 : 0);
				if (beforeIndex != -1)
				{
					changesToBefore[beforeIndex] = afterIndex;
					changesToAfter[afterIndex] = beforeIndex;

					// The map keeps the latest before index paired for each value, so the next
					// occurrence searches after it.
					if (lastIndex == -1)
						lastIndexMap.Add(value, beforeIndex);
					else
						lastIndexMap[value] = beforeIndex;
				}
				afterIndex++;
			}
		}
	}

	public static class Extensions
	{
		/// <summary>
		/// Null gives null. A collection's Count sizes the result so it fills in one pass; other
		/// sequences go through LINQ. Doubles outside the float range become infinities under the
		/// cast.
		/// </summary>
		public static float[] ToFloat(this IEnumerable<double> values)
		{
			if (values == null)
				return null;
			if (values is ICollection<double>)
			{
				var result = new float[((ICollection<double>)values).Count];
				var i = 0;
				foreach (var value in values)
				{
					result[i++] = Double.IsNaN(value) ? Single.NaN : (float)value;
				}
				return result;
			}
			return values.Select(value => Double.IsNaN(value) ? Single.NaN : (float)value).ToArray();
		}

		public static double[][] ToDouble(this float[][] values)
		{
			if (values == null)
				return null;

			var result = new double[values.Length][];
			for (var i = 0; i < values.Length; i++)
			{
				// Converts each inner array separately, so the result shares no arrays with the
				// input.
				result[i] = values[i].Select(x => (double)x).ToArray();
			}
			return result;
		}

		public static void Fill<T>(this T[] array, T value)
		{
			for (int i = 0; i < array.Length; i++)
			{
				array[i] = value;
			}
		}

		/// <summary>
		/// generator is called once per slot in index order, so each slot can receive its own
		/// object.
		/// </summary>
		public static void Fill<T>(this T[] array, Func<T> generator)
		{
			for (int i = 0; i < array.Length; i++)
			{
				array[i] = generator();
			}
		}

		/// <summary>
		/// Length 0 gives an empty array; every slot holds the same value, which for a reference
		/// type means the same instance.
		/// </summary>
		public static T[] CreateArray<T>(T value, int length)
		{
			if (length < 0)
				throw new ArgumentOutOfRangeException("length", length, "length must be non-negative");
			var result = new T[length];
			for (int i = 0; i < result.Length; i++)
			{
				result[i] = value;
			}
			return result;
		}

		public static T[] CreateArray<T>(Func<T> generator, int length)
		{
			if (length < 0)
				throw new ArgumentOutOfRangeException("length", length, "length must be non-negative");
			var result = new T[length];
			for (int i = 0; i < result.Length; i++)
			{
				result[i] = generator();
			}
			return result;
		}

		/// <summary>
		/// Uses the is test, so a null item makes the result false; an empty sequence gives true.
		/// </summary>
		public static bool AllItemsAre<T, TType>(this IEnumerable<T> items)
		{
			return items.All(item => item is TType);
		}

		/// <summary>
		/// Throws InvalidCastException at the first element that is not a TType.
		/// </summary>
		public static TType[] CastTo<T, TType>(this T[] items) where TType : T
		{
			var result = new TType[items.Length];
			for (int i = 0; i < items.Length; i++)
			{
				result[i] = (TType)items[i];
			}
			return result;
		}

		public static void Do<T>(this IEnumerable<T> source, Action<T> action)
		{
			if (action == null)
				throw new ArgumentNullException("action");
			foreach (var item in source)
			{
				action(item);
			}
		}

		/// <summary>
		/// Writes each result back through the indexer, in index order; an array works, while a
		/// read-only list throws on the first write.
		/// </summary>
		public static void TransformInPlace<T>(this IList<T> source, Func<T, T> action)
		{
			if (source == null)
				throw new ArgumentNullException("source");
			if (action == null)
				throw new ArgumentNullException("action");
			for (int i = 0; i < source.Count; i++)
			{
				source[i] = action(source[i]);
			}
		}

		/// <summary>
		/// Parallel.ForEach runs action on several threads in no fixed order, so action must
		/// tolerate concurrent calls; the call returns once all items are done.
		/// </summary>
		public static void DoConcurrent<T>(this IEnumerable<T> source, Action<T> action)
		{
			Parallel.ForEach(source, action);
		}

		public static string Print(this IEnumerable collection)
		{
			return collection.Print(0);
		}

		/// <summary>
		/// Produces items in braces, separated by commas, with null items shown as &lt;null&gt;. A
		/// maxColumn of 0 or less becomes 100. Lengths of items and commas are summed, and a line
		/// break follows the comma once the sum passes maxColumn. Example: maxColumn 5 with
		/// "abc","de" gives 3, then 3+2+1=6 &gt; 5, so the output is "{abc," then a new line and
		/// "de}".
		/// </summary>
		public static string Print(this IEnumerable collection, int maxColumn)
		{
			if (collection == null)
				return "<null>";
			if (maxColumn <= 0)
				maxColumn = 100;
			var stringBuilder = new StringBuilder("{");
			var first = true;
			var currentColumn = 0;
			foreach (var item in collection)
			{
				var currentString = (item != null ? item.ToString() : "<null>");
				currentColumn += currentString.Length;
				if (first)
					first = false;
				else
				{
					stringBuilder.Append(',');
					currentColumn++;
					if (currentColumn > maxColumn)
					{
						stringBuilder.AppendLine();
						currentColumn = currentString.Length;
					}
				}
				stringBuilder.Append(currentString);
			}
			stringBuilder.Append('}');
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Two nulls are equal; a null and a non-null are not.
		/// </summary>
		public static bool SequenceEquals(this IEnumerable sequence1, IEnumerable sequence2)
		{
			if (sequence1 == null && sequence2 == null)
				return true;
			if (sequence1 == null && sequence2 != null ||
				sequence2 == null && sequence1 != null)
				return false;
			var enumerator1 = sequence1.GetEnumerator();
			var enumerator2 = sequence2.GetEnumerator();
			bool has1, has2;
			// The non-short-circuit & advances both enumerators every step, so has2 is set even
			// when the first sequence ends. Example: {1,2} against {1,2,3} ends with has1 false
			// and has2 true, giving false.
			while ((has1 = enumerator1.MoveNext()) & (has2 = enumerator2.MoveNext()))
			{
				if (!Equals(enumerator1.Current, enumerator2.Current))
					return false;
			}
			return has1 == has2;
		}

		/// <summary>
		/// When one argument is null, the other is returned as it is (null if both are); otherwise
		/// the concatenation is lazy.
		/// </summary>
		public static IEnumerable<T> ConcatIfNotNull<T>(this IEnumerable<T> first, IEnumerable<T> second)
		{
			var result = first ?? second;
			if (first != null && second != null)
				result = first.Concat(second);
			return result;
		}

		/// <summary>
		/// Only when both are non-null are duplicates removed, through a HashSet with the default
		/// comparer; a single non-null input is returned with its duplicates.
		/// </summary>
		public static IEnumerable<T> UnionIfNotNull<T>(this IEnumerable<T> first, IEnumerable<T> second)
		{
			var result = first ?? second;
			if (first != null && second != null)
			{
				var set = new HashSet<T>(first);
				set.UnionWith(second);
				result = set;
			}
			return result;
		}

		/// <summary>
		/// Tags values with their source, sorts them all by compare, then replaces each entry with
		/// combine of the latest value seen from each source. Both running values start as the
		/// first sorted value, and empty inputs make First throw. Example with + and ascending
		/// ints: values1 {1,4}, values2 {2} sort to 1,2,4 and give 1+1=2, 1+2=3, 4+2=6, so {2,3,6}.
		/// </summary>
		public static T[] CombineAndSum<T>(IEnumerable<T> values1, IEnumerable<T> values2, Func<T, T, T> combine, Comparison<T> compare)
		{
			var sums = new List<Tuple<int, T>>();
			sums.AddRange(values1.Select(value => new Tuple<int, T>(0, value)));
			sums.AddRange(values2.Select(value => new Tuple<int, T>(1, value)));
			sums.Sort((a, b) => compare(a.Item2, b.Item2));
			var sum = sums.First().Item2;
			var sum2 = sums.First().Item2;
			var i = 0;
			foreach (var container in sums.ToArray())
			{
				if (container.Item1 == 0)
					sum = container.Item2;
				else if (container.Item1 == 1)
					sum2 = container.Item2;
				sums[i] = new Tuple<int, T>(container.Item1, combine(sum, sum2));
				i++;
			}
			// Merge doublets
			for (i = sums.Count - 1; i >= 0; i--)
			{
				// Walks backwards so that RemoveAt does not shift entries still to be checked, and
				// removes each result that compares equal to the one after it; the guard skips the
				// last entry.
				if (i < sums.Count - 1 && compare(sums[i].Item2, sums[i + 1].Item2) == 0)
					sums.RemoveAt(i);
			}
			return sums.Select(container => container.Item2).ToArray();
		}

		public static TValue GetOrAdd<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key, TValue value)
		{
			// Locks on the dictionary itself, which excludes only other code that locks the same
			// instance. An existing entry is kept and the value argument is ignored.
			lock (dictionary)
			{
				TValue result;
				if (!dictionary.TryGetValue(key, out result))
				{
					result = value;
					dictionary.Add(key, result);
				}
				return result;
			}
		}


		public static TValue GetOrAdd<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key, Func<TKey, TValue> func)
		{
			lock (dictionary)
			{
				TValue result;
				if (!dictionary.TryGetValue(key, out result))
				{
					// func runs only for a missing key and while the lock is held.
					result = func(key);
					dictionary.Add(key, result);
				}
				return result;
			}
		}

		/// <summary>
		/// Lazy: nothing is read until enumeration. The first occurrence of a value passes
		/// unchanged; the nth repeat becomes makeUniqueHandler(value, n). Example: {a,a,b,a} gives
		/// a, handler(a,1), b, handler(a,2). Counts are kept for source values only, not for
		/// handler results.
		/// </summary>
		public static IEnumerable<T> MakeValuesUnique<T>([NotNull] this IEnumerable<T> values, [NotNull] Func<T, int, T> makeUniqueHandler)
		{
			if (values == null)
				throw new ArgumentNullException("values");
			return new UniqueValueEnumerable<T>(values, makeUniqueHandler);
		}

		private class UniqueValueEnumerable<T> : IEnumerable<T>
		{
			private readonly IEnumerable<T> sourceCollection;
			private readonly Func<T, int, T> makeUniqueHandler;

			public UniqueValueEnumerable(IEnumerable<T> sourceCollection, Func<T, int, T> makeUniqueHandler)
			{
				this.sourceCollection = sourceCollection;
				this.makeUniqueHandler = makeUniqueHandler;
			}

			public IEnumerator<T> GetEnumerator()
			{
				return new Enumerator(makeUniqueHandler, sourceCollection.GetEnumerator());
			}

			IEnumerator IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}

			private class Enumerator : IEnumerator<T>
			{
				private readonly Func<T, int, T> makeUniqueHandler;
				private readonly IEnumerator<T> sourceEnumerator;
				/// <summary>
				/// Keyed by source value, starting at 0 on first sight; each enumerator has its
				/// own, so every enumeration counts from scratch.
				/// </summary>
				private Dictionary<T, int> usedValues = new Dictionary<T, int>();
				public Enumerator(Func<T, int, T> makeUniqueHandler, IEnumerator<T> sourceEnumerator)
				{
					this.makeUniqueHandler = makeUniqueHandler;
					this.sourceEnumerator = sourceEnumerator;
				}

				#region IEnumerator<T> Members

				public T Current { get; private set; }

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
					sourceEnumerator.Dispose();
					usedValues = null;
				}

				#endregion

				#region IEnumerator Members

				object IEnumerator.Current { get { return Current; } }

				public bool MoveNext()
				{
					var availability = sourceEnumerator.MoveNext();
					if (!availability)
						return false;
					Current = sourceEnumerator.Current;
					int valueCount;
					if (usedValues.TryGetValue(Current, out valueCount))
					{
						// The count is looked up with the source value before Current is replaced
						// by the handler result.
						usedValues[Current] = ++valueCount;
						Current = makeUniqueHandler(Current, valueCount);
					}
					else
					{
						usedValues.Add(Current, 0);
					}
					return true;
				}

				public void Reset()
				{
					sourceEnumerator.Reset();
					// Clears the counts so that a re-enumeration after Reset renames from the
					// first repeat again.
					usedValues.Clear();
				}

				#endregion
			}
		}

		/// <summary>
		/// The same reference, including two nulls, is equal. Two ICollections of different Count
		/// are unequal before any element is read. When deepCompare is set, nested collections are
		/// compared recursively with the default arguments, so equalityComparer is not applied
		/// inside them.
		/// </summary>
		public static bool EqualTo(this IEnumerable first, IEnumerable second, bool deepCompare = true, Func<object, object, bool> equalityComparer = null)
		{
			if (ReferenceEquals(first, second))
				return true;
			if (first is ICollection && second is ICollection && ((ICollection)first).Count != ((ICollection)second).Count)
				return false;
			if (first != null && second != null)
			{
				var firstEnumerator = first.GetEnumerator();
				var secondEnumerator = second.GetEnumerator();
				var first_hasMoreElements = firstEnumerator.MoveNext();
				var second_hasMoreElements = secondEnumerator.MoveNext();
				while (first_hasMoreElements && second_hasMoreElements)
				{
					if (deepCompare && firstEnumerator.Current is ICollection && secondEnumerator.Current is ICollection)
					{
						if (!((ICollection)firstEnumerator.Current).EqualTo((ICollection)secondEnumerator.Current))
							return false;
					}
					else
					{
						if (equalityComparer != null && !equalityComparer(firstEnumerator.Current, secondEnumerator.Current))
							return false;
						if (equalityComparer == null && !Equals(firstEnumerator.Current, secondEnumerator.Current))
							return false;
					}
					first_hasMoreElements = firstEnumerator.MoveNext();
					second_hasMoreElements = secondEnumerator.MoveNext();
				}
				// Equal only if both sequences ran out on the same step.
				return first_hasMoreElements == second_hasMoreElements;
			}
			return first == null && second == null;
		}

		// Converts a collection to another type of collection containing the same elements
		public static IEnumerable<T> ConvertCollection<T>(this IEnumerable<T> collection, Type otherType)
		{
			// Only an exact type match returns the input itself; a target type with no special
			// case needs a public constructor taking IEnumerable<T>.
			if (collection.GetType() == otherType) // Fast pass
				return collection;
			if (otherType == typeof(List<T>))
				return new List<T>(collection);
			if (otherType == typeof(HashSet<T>))
				return new HashSet<T>(collection);
			if (otherType == typeof(T[]))
				return collection.ToArray();
			var ctor = otherType.GetConstructor(new[] { typeof(IEnumerable<T>) });
			if (ctor != null)
				return (IEnumerable<T>)ctor.Invoke(new object[] { collection });
			throw new ArgumentException("Collection " + otherType + " is not convertible to " + collection.GetType());
		}

		public static object ConvertCollection(this IEnumerable collection, Type otherType)
		{
			var currentType = collection.GetType();
			if (currentType == otherType) // Fast pass
				return collection;

			// The source must be an array or a generic type, and the target an array, System.Array
			// or a generic type; anything else throws ArgumentException.
			if ((currentType.IsArray || currentType.IsGenericType) && (otherType.IsArray || otherType == typeof(Array) || otherType.IsGenericType))
			{
				if (otherType.IsArray || otherType == typeof(Array))
				{
					// For a System.Array target, the element type comes from
					// Reflection.GetCollectionElementType on the source type.
					var elementType = (otherType == typeof(Array)) ? Reflection.GetCollectionElementType(collection.GetType()) : otherType.GetElementType();
					var collectionCount = -1;
					if (collection is ICollection)
						collectionCount = ((ICollection)collection).Count;
					else
					{
						collectionCount = 0;
						// Get count by iterating
						var enumerator2 = collection.GetEnumerator();
						// Without ICollection, the source is enumerated once to count and again to
						// copy, so it must give the same items on each pass.
						while (enumerator2.MoveNext())
							collectionCount++;
					}
					var result = Array.CreateInstance(elementType, collectionCount);
					if (collection is ICollection)
						((ICollection)collection).CopyTo(result, 0);
					else
					{
						var i = 0;
						foreach (var item in collection)
						{
							result.SetValue(item, i);
							i++;
						}
					}
					return result;
				}
				else
				{
					// Uses only the first generic argument of the target, e.g. int for List<int>,
					// and requires a public constructor taking IEnumerable of that type.
					var itemType = otherType.GetGenericArguments()[0];
					// Do we have any constructors taking IEnumerable<itemType>?
					var ctor = otherType.GetConstructor(new[] { typeof(IEnumerable<>).MakeGenericType(itemType) });

					if (ctor != null)
						return ctor.Invoke(new object[] { collection });
					throw new ArgumentException("Collection " + otherType + " is not convertible to " + collection.GetType());
				}
			}
			throw new ArgumentException();
		}
	}

	// IEnumerator wrapper for IList, which allocates no heap memory
	public struct ListEnumerator<T> : IEnumerator<T>
	{
		private readonly IList<T> list;
		private int nextIndex;

		/// <summary>
		/// this() zeroes nextIndex and Current, so the first MoveNext reads list[0].
		/// </summary>
		public ListEnumerator(IList<T> list)
			: this()
		{
			this.list = list;
		}

		public T Current { get; private set; }

		object IEnumerator.Current { get { return Current; } }

		/// <summary>
		/// Reads the list by index at each call, so changes to the list show up. At the end,
		/// Current is reset to default. Being a struct, each copy advances on its own.
		/// </summary>
		public bool MoveNext()
		{
			if (nextIndex < list.Count)
			{
				Current = list[nextIndex];
				nextIndex++;
				return true;
			}
			else
			{
				nextIndex = list.Count + 1;
				Current = default(T);
				return false;
			}
		}

		public void Reset()
		{
			// Only the index is reset; Current keeps its last value until the next MoveNext.
			nextIndex = 0;
		}

		public void Dispose()
		{
		}
	}
}
