// Stands in for CSharpUtilities.Set<T> of the 3D-content host: a collection that holds each item once.
using System.Collections.Generic;

namespace CSharpUtilities
{
    public class Set<T> : HashSet<T>
    {
    }
}
