/*
 * Abstract base type with only a parameterless constructor and no other members.
 */
using MaxSDK.Util;
namespace MaterialExplorerView
{
    public abstract class AssemblyEntry
    {
        public AssemblyEntry() : base()
        {
        }
    }
}
