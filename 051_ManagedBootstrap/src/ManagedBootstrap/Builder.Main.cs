using AssemblyLoader;
using ManagedServices;
using System.Runtime.InteropServices;
using UiViewModels.Actions;

namespace ManagedBootstrap
{
    public partial class Builder
    {
        /// <summary>
        /// Entry point that the assembly loader calls once this assembly is loaded: creates the
        /// singleton and has it handle every type that the loader announces from then on.
        /// </summary>
        /// <param name="loader"></param>
        public static void AssemblyMain(Loader loader)
        {
            sInstance = new Builder();
            loader.TypeLoaded += sInstance.Registrar.HandleTypeLoaded;
            loader.TypeLoaded += sInstance.HandleDockableEntry;
            loader.TypeLoaded += sInstance.HandleActionEntry;
            loader.TypeLoaded += sInstance.HandleActionCreator;
            loader.TypeLoaded += sInstance.HandleDynamicActionCreator;
        }

        /// <summary>
        /// Adds the entry as an action item to the unmanaged action table of its category; the
        /// table is made the first time a category is seen.
        /// </summary>
        /// <param name="entry"></param>
        private unsafe void ProcessCUIEntry(ManagedCUIEntry entry)
        {
            ICuiAction action = entry.Action;
            ActionTablePointer table;
            if (!mCategoryMap.TryGetValue(action.InternalCategory, out table))
            {
                table = new ActionTablePointer(Module1.CreateManagedActionTable(action.InternalCategory, action.Category));
                mCategoryMap.Add(action.InternalCategory, table);
            }
            // The native action item keeps the entry alive.
            Module1.AppendManagedActionItem(table.Get(), GCHandle.ToIntPtr(GCHandle.Alloc(entry)));
        }
    }
}
