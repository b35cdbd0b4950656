/*
 * An immutable pair of an elevation Guid and whether synchronizing its instances succeeded.
 */
using System;

namespace Telmelia.BIM.Revit.Commands.LogiDll.Synchronization
{
    public sealed class SynchronizeInstancesResult
    {
        public Guid ElevationGuid { get; }
        public bool Succeeded { get; }

        public SynchronizeInstancesResult(Guid elevationGuid, bool succeeded)
        {
            ElevationGuid = elevationGuid;
            Succeeded = succeeded;
        }
    }
}
