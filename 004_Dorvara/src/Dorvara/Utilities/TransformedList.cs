/*
 * A read-only list whose items are computed on demand by calling Transformation with one argument
 * vector per index. Parameters flagged in IsArrayParameter are indexed by the item index, and the
 * others are passed whole. The length comes from Count, or from the cache when one exists, and
 * setting Parameters discards the cache. Items are read through the indexer or CopyTo, which can
 * fill the target in parallel. Mutation and enumeration throw NotSupportedException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Dorvara.Utilities
{
	public sealed class TransformedList<T> : IList<T>
	{
		private const int MaxThreadCount = 16;

		private object[] parameters;
		private T[] cache;
		private int count;
		private bool[] isArrayParameter;
		private Func<object, object[], object> transformation;
		private bool usesCache;
		private bool singleThreaded;

		public object[] Parameters {
			get => parameters;
			set {
				parameters = value;
				// Make sure to reset the cache if the expected items has changed
				cache = null;
			}
		}

		public bool[] IsArrayParameter {
			get => isArrayParameter;
			set => isArrayParameter = value;
		}

		public Func<object, object[], object> Transformation {
			get => transformation;
			set => transformation = value;
		}

		public TransformedList()
		{
			UsesCache = false;
		}

		public bool UsesCache {
			get => usesCache;
			private set => usesCache = value;
		}

		int IList<T>.IndexOf(T item)
		{
			throw new NotSupportedException();
		}

		void IList<T>.Insert(int index, T item)
		{
			throw new NotSupportedException();
		}

		public void RemoveAt(int index)
		{
			throw new NotSupportedException();
		}

		private T Evaluate(object[] localParameters)
		{
			return (T) transformation(null, localParameters);
		}

		private T Evaluate(int index)
		{
			// IsArrayParameter must be at least as long as Parameters, and each flagged parameter
			// must be an IList with more than index items. Transformation always gets null as its
			// first argument.
			var localParameters = new object[parameters.Length];
			for (int i = 0; i < parameters.Length; i++) {
				if (IsArrayParameter[i])
					localParameters[i] = ((IList) parameters[i])[index];
				else
					localParameters[i] = parameters[i];
			}

			return Evaluate(localParameters);
		}

		public T this[int index] {
			get {
				// The cache is sized from Count, which at this point still returns the count
				// field.
				if (UsesCache && cache == null)
					cache = new T[Count];

				if (cache != null) {
					var result = cache[index];
					if (result == null) {
						cache[index] = result = Evaluate(index);
					}

					return result;
				}

				return Evaluate(index);
			}
			set => throw new NotSupportedException();
		}

		void ICollection<T>.Add(T item)
		{
			throw new NotSupportedException();
		}

		public void Clear()
		{
			// Going through the Parameters setter also drops the cache; the count field is left as
			// it is.
			Parameters = null;
		}

		bool ICollection<T>.Contains(T item)
		{
			throw new NotSupportedException();
		}

		public bool SingleThreaded {
			get => singleThreaded;
			set => singleThreaded = value;
		}
		
		public void CopyTo(T[] array, int resultArrayIndex)
		{
			if (SingleThreaded) {
				for (int i = 0; i < Count; i++) {
					array[resultArrayIndex + i] = this[i];
				}
			} else {
				if (count > 0) {
					// The work is split into up to 16 equal chunks plus one task for the rest. For
					// count 35, 16 tasks each fill 2 items (indices 0–31), and a 17th task fills
					// indices 32–34. Ranges never overlap, so tasks write disjoint slots.
					int threadCount = Math.Min(count, MaxThreadCount);
					int indicesPerThread = count / threadCount;
					int remainingCount = count % threadCount;
					var tasks = new Task[threadCount + (remainingCount == 0 ? 0 : 1)];
					for (int threadIndex = 0; threadIndex < tasks.Length; threadIndex++) {
						int localThreadIndex = threadIndex;
						tasks[threadIndex] = Task.Factory.StartNew(
							() => {
								int startIndex = localThreadIndex * indicesPerThread;
								int endIndex = startIndex + (localThreadIndex < threadCount ? indicesPerThread : remainingCount);
								for (int threadResultArrayIndex = startIndex; threadResultArrayIndex < endIndex;
									threadResultArrayIndex++) {
									array[resultArrayIndex + threadResultArrayIndex] = this[threadResultArrayIndex];
								}
							});
					}

					Task.WaitAll(tasks);
				}
			}
		}

		public int Count {
			// Once a cache has been created, its length takes precedence over a value set later.
			get => cache != null ? cache.Length : count;
			set => count = value;
		}

		bool ICollection<T>.IsReadOnly => true;

		bool ICollection<T>.Remove(T item)
		{
			throw new NotSupportedException();
		}

		IEnumerator<T> IEnumerable<T>.GetEnumerator()
		{
			throw new NotSupportedException();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			throw new NotSupportedException();
		}
	}
}
