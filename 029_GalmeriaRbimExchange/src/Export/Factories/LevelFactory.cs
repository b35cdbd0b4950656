/*
 * Maps each platform level, in input order, to an export Level made of its unique id, name and
 * elevation in millimetres.
 */
using Galmeria.RbimExchange.Export.Data;
using Galmeria.RbimExchange.Export.Factories.Interfaces;
using Galmeria.RBim.RPlatform.Types.Mechanical;
using System;
using System.Collections.Generic;
using System.Threading;

namespace Galmeria.RbimExchange.Export.Factories
{
    public sealed class LevelFactory : ILevelFactory
    {
        public IReadOnlyCollection<Level> Create(IReadOnlyCollection<IRevitLevel> revitLevels,
            Action flushMessageQueue, CancellationToken token)
        {
            Guard.ThrowIf.Argument.IsNullOrEmpty(revitLevels, nameof(revitLevels));
            Guard.ThrowIf.Argument.IsNull(flushMessageQueue, nameof(flushMessageQueue));

            var levels = new List<Level>();

            flushMessageQueue();
            var counter = 0;
            foreach (var revitLevel in revitLevels)
            {
                counter++;
                // Cancellation breaks the loop and returns the levels converted so far instead of
                // throwing.
                if (token.IsCancellationRequested)
                {
                    break;
                }

                // The counter starts at one, so after the initial call the callback runs again at
                // the 100th, 200th and later levels.
                if (counter % 100 == 0)
                {
                    flushMessageQueue();
                }

                levels.Add(new Level(revitLevel.UniqueId, revitLevel.Name, revitLevel.Elevation.GetValueInMm().Value));
            }

            return levels;
        }
    }
}
