// Stands in for ExplorerFramework.PropertyRegistry of the 3D-content host: the node properties an
// explorer can show as columns, by name.
namespace ExplorerFramework
{
    public class PropertyRegistry
    {
        public void RemoveProperty(string name)
        {
            // The stand-in keeps no properties, since nothing here registers any.
        }
    }
}
