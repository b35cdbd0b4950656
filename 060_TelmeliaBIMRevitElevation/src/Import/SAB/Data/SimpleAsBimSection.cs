/*
 * Section with a strictly positive integer id whose parameters are indexed by their key for direct
 * lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telmelia.BIM.Revit.Elevation.Import.SAB.Data
{
    public sealed class SimpleAsBimSection
    {
        public SimpleAsBimSection(int id, IReadOnlyList<SimpleAsBimDatabaseParameter> parameters)
        {
            if (id <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(id));
            }

            if (parameters == null)
            {
                throw new ArgumentNullException(nameof(parameters));
            }

            Id = id;

            // ToDictionary builds a new dictionary, so later changes to the list don't reach
            // Parameters; two parameters with the same key make it throw ArgumentException.
            Parameters = parameters.ToDictionary(item => item.Key, item => item);
        }

        public int Id { get; }

        public IReadOnlyDictionary<SimpleAsBimDatabaseParameterValue, SimpleAsBimDatabaseParameter> Parameters { get; }
    }
}
