/*
 * Contract for extracting a Model from a document according to extraction settings, with a
 * message-queue callback and cancellation.
 */
using Galmeria.RbimExchange.Export.Data;
using Galmeria.RBim.ProjectSettings.ExtractModelSetting.Interfaces;
using Galmeria.RBim.RPlatform.General;
using System;
using System.Threading;

namespace Galmeria.RbimExchange.Export.Services.Interfaces
{
    public interface IModelProvider
    {
        Model GetModel(IRevitDocument document, IExtractModelSettings extractModelSettings,
            Action flushMessageQueue, CancellationToken token);
    }
}
