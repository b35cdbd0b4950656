using System;

namespace Dorvara.Utilities
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    ///   Abstraction to perform null-related operations on lists, arrays and dictionaries.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    internal interface INullOp<T>
    {
        #region Public Methods and Operators

        /// <summary>
        /// Whether the value counts as present and not null.
        /// </summary>
        bool HasValue(T value);

        /// <summary>
        ///   Adds the specified item to the corresponding <see cref="IList" />, <see cref="ICollection" /> or <see cref="Array" />.
        ///   For arrays a new item is created.
        /// </summary>
        /// <param name="accumulator"> Accumulator. </param>
        /// <param name="value"> The item to be added. </param>
        /// <returns> <c>true</c> if the item was added; <c>false</c> otherwise. </returns>
        bool AddIfNotNull(ref T accumulator, T value);

        #endregion
    }
}
