// Stands in for the compositing host's managed SDK wrapper (namespace Adobe.AfterFX): the items
// selected in a comp, taken as a collection that is disposed with the scope.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Adobe.AfterFX
{
    public class CompositionSelection : IEnumerable<AEGP_CollectionItemV2>, IDisposable
    {
        private readonly AEGP_SuiteHandler suites;
        private IntPtr collectionHandle;

        public CompositionSelection(int pluginId, AEGP_SuiteHandler suites, IntPtr compositionHandle)
        {
            this.suites = suites;
            Utilities.Check(suites.CompSuite7.AEGP_GetNewCollectionFromCompSelection(pluginId, compositionHandle, out collectionHandle));
        }

        public IEnumerator<AEGP_CollectionItemV2> GetEnumerator()
        {
            int count;
            Utilities.Check(suites.CollectionSuite2.AEGP_GetCollectionNumItems(collectionHandle, out count));
            for (var index = 0; index < count; index++)
            {
                AEGP_CollectionItemV2 item;
                Utilities.Check(suites.CollectionSuite2.AEGP_GetCollectionItemByIndex(collectionHandle, index, out item));
                yield return item;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Dispose()
        {
            if (collectionHandle != IntPtr.Zero)
            {
                Utilities.Check(suites.CollectionSuite2.AEGP_DisposeCollection(collectionHandle));
                collectionHandle = IntPtr.Zero;
            }
        }
    }
}
