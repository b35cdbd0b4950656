/*
 * Contract for building graphics info from elements, levels and a document, with a message-queue
 * callback and cancellation. False means no result was produced.
 */
using Galmeria.RbimExchange.Export.Data;
using Galmeria.RBim.RPlatform.General;
using Galmeria.RBim.RPlatform.Types.Mechanical;
using System;
using System.Collections.Generic;
using System.Threading;

namespace Galmeria.RbimExchange.Export.Factories.Interfaces
{
    public interface IGraphicsInfoFactory
    {
        bool TryCreate(IReadOnlyCollection<IRevitElement> revitElements,
            IReadOnlyList<IRevitLevel> revitLevels,
            IRevitDocument document,
            Action flushMessageQueue,
            CancellationToken token,
            out GraphicsInfo graphicsInfo);
    }
}
