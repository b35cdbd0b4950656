// Stands in for ExplorerFramework.PropertyRegistry of the 3D-content host: the node properties an
// explorer can show as columns, by name.
using System.Collections.Generic;

namespace ExplorerFramework
{
    public class PropertyRegistry
    {
        private readonly HashSet<string> mProperties = new HashSet<string>();

        public void RemoveProperty(string name)
        {
            mProperties.Remove(name);
        }
    }
}
