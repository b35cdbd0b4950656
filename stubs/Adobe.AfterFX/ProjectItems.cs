// Stands in for the compositing host's managed SDK wrapper (namespace Adobe.AfterFX): the items
// of a project in the host's order, walked through the item suite.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Adobe.AfterFX
{
    public class ProjectItems : IEnumerable<IntPtr>
    {
        private readonly AEGP_SuiteHandler suites;
        private readonly IntPtr projectHandle;

        public ProjectItems(AEGP_SuiteHandler suites, IntPtr projectHandle)
        {
            this.suites = suites;
            this.projectHandle = projectHandle;
        }

        public IEnumerator<IntPtr> GetEnumerator()
        {
            IntPtr item;
            Utilities.Check(suites.ItemSuite8.AEGP_GetFirstProjItem(projectHandle, out item));
            while (item != IntPtr.Zero)
            {
                yield return item;
                Utilities.Check(suites.ItemSuite8.AEGP_GetNextProjItem(projectHandle, item, out item));
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
