/*
 * Lends pooled readers of type T from Pool<T> for one read at a time. Each Read method acquires an
 * item, passes it to the caller's delegate and releases it in finally, so the item returns to the
 * pool even when the delegate throws.
 */
using Ascon.Pilot.BimConverters.Core;
using Ascon.Pilot.Common;
using System;
using System.Collections.Generic;

namespace PilotFilesListener.Operations
{
    /// <summary>
    /// Пул команд SQLite. Создается недостающие команды, если таковые нужны.
    /// </summary>
    /// <typeparam name="T">Объект чтения из БД</typeparam>
    internal class ReadCommandPool<T> : Pool<T> where T : IDisposable
    {
        /// <summary>
        /// Passed to the base pool as its size; the factory given to the constructor creates the
        /// items.
        /// </summary>
        private const int DEFAULT_POOL_SIZE = 5;

        public ReadCommandPool(Func<Pool<T>, T> factory)
            : base(DEFAULT_POOL_SIZE, factory)
        {
        }

        public TResult ReadStruct<TResult>(Func<T, TResult> reader) where TResult : struct
        {
            var writer = Acquire();

            try
            {
                return reader(writer);
            }
            finally
            {
                Release(writer);
            }
        }

        /// <summary>
        /// The three Read methods differ only in the result constraint: a struct, a type that
        /// provides its own DTO, or a read-only list.
        /// </summary>
        public TResult ReadDto<TResult>(Func<T, TResult> reader) where TResult : IProvideDto<TResult>
        {
            var writer = Acquire();

            try
            {
                return reader(writer);
            }
            finally
            {
                Release(writer);
            }
        }

        public IReadOnlyList<TElement> ReadList<TElement>(Func<T, IReadOnlyList<TElement>> reader)
        {
            var writer = Acquire();

            try
            {
                return reader(writer);
            }
            finally
            {
                Release(writer);
            }
        }
    }
}
