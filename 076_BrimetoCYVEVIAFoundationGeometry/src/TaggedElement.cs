/*
 * Pairs an arbitrary value with a required non-empty name, which ToString returns.
 */
using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    public class TaggedElement<T>
    {
        private readonly T element;
        private readonly string name;
        public TaggedElement(string name, T element)
        {
            // Null and empty names both raise ArgumentNullException; the element may be null or
            // default.
            if (string.IsNullOrEmpty(name))
                throw new ArgumentNullException(nameof(name), "name must not be null nor empty");
            this.name = name;
            this.element = element;
        }
        public T Element { get { return element; } }
        public string Name { get { return name; } }
        public override string ToString()
        {
            return name;
        }
    }
}
