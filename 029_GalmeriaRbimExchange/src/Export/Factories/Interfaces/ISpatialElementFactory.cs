/*
 * Contract for converting platform spatial elements into export spatial elements, with a
 * message-queue callback and cancellation token.
 */
using Galmeria.RbimExchange.Export.Data;
using Galmeria.RBim.RPlatform.Types.Common;
using System;
using System.Collections.Generic;
using System.Threading;

namespace Galmeria.RbimExchange.Export.Factories.Interfaces
{
    public interface ISpatialElementFactory
    {
        IReadOnlyList<SpatialElement> Create(IReadOnlyCollection<ISpatialElement> revitSpatialElements,
            Action flushMessageQueue, CancellationToken token);
    }
}
