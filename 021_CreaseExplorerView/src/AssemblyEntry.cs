using System.Windows.Forms;

using ManagedServices;
using ExplorerFramework;
using ExplorerManagement;

namespace CreaseExplorerView
{
    /// <summary>
    /// An entry in the Assembly tree.
    /// </summary>
    public abstract class AssemblyEntry
    {
        public AssemblyEntry()
        {
        }
    }
}
