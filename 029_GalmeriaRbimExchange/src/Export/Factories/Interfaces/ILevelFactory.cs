/*
 * Contract for converting platform levels into export levels, with a message-queue callback and a
 * cancellation token.
 */
using Galmeria.RbimExchange.Export.Data;
using Galmeria.RBim.RPlatform.Types.Mechanical;
using System;
using System.Collections.Generic;
using System.Threading;

namespace Galmeria.RbimExchange.Export.Factories.Interfaces
{
    public interface ILevelFactory
    {
        IReadOnlyCollection<Level> Create(IReadOnlyCollection<IRevitLevel> revitLevels,
            Action flushMessageQueue, CancellationToken token);
    }
}
