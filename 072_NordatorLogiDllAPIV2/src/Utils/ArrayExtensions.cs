/*
 * Replaces each array element in place with the mutator's result; a null array or mutator throws
 * ArgumentNullException.
 */
using System;

namespace Nordator.LogiDll.API.V2.Utils
{
	public static class ArrayExtensions
	{
		public static void Modify<T>(this T[] arr, Func<T, T> mutator)
		{
			if (arr == null) throw new ArgumentNullException("arr");
			if (mutator == null) throw new ArgumentNullException("mutator");
			for (int i = 0; i < arr.Length; i++)
				arr[i] = mutator(arr[i]);
		}
	}
}
