// Stands in for ExplorerFramework.FilterItem of the 3D-content host: a named filter of explorer
// nodes that can be switched on and off.
namespace ExplorerFramework
{
    public class FilterItem
    {
        public FilterItem(string name, bool enabled, bool visibleInMenu)
        {
            Name = name;
            Enabled = enabled;
        }

        public string Name { get; private set; }

        public bool Enabled { get; set; }
    }
}
