using System;

namespace RevitBranorioLink
{
    /// <summary>Array growth for the 1-based lists the modules keep (slot 0 unused).</summary>
    internal static class Array_Extensions
    {
        /// <summary>Returns the array resized to <paramref name="length"/> items, keeping the items it held.</summary>
        public static T[] ArrayInit<T>(T[] array, int length)
        {
            Array.Resize(ref array, length);
            return array;
        }
    }
}
