namespace Dorvara.Utilities.Marshaling
{
    /// <summary>
    /// Passed to native code; field order is the memory layout. getElementFunc is called as
    /// VirtualArrayGetElementDelegate.
    /// </summary>
    public struct VirtualArray
    {
        public int length;
        public nint getElementFunc;
        public nint customData;
    }

        /// <summary>
        /// Represents the element access method to be used with ManagedArray.
        /// </summary>
    /// <param name="virtualArray">The virtual array structure that was passed to the managed context.</param>
        /// <param name="arrayIndex"></param>
        /// <returns></returns>
        public delegate nint VirtualArrayGetElementDelegate(nint virtualArray, int arrayIndex);
}
