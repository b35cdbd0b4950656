/*
 * Deduplicates graphics by dictionary key equality and gives each distinct one a sequential
 * integer id.
 */
using System.Collections.Generic;
using System.Linq;
using Galmeria.RbimExchange.Export.Data;

namespace Galmeria.RbimExchange.Export.Services;

internal sealed class GraphicStorage
{
    private readonly Dictionary<Graphic, int> _storage = new();

    internal int Add(Graphic graphic)
    {
        if (_storage.TryGetValue(graphic, out var id))
            return id;

        // The count before insertion gives ids 0, 1, 2 with no gaps.
        id = _storage.Count;
        _storage.Add(graphic, id);

        return id;
    }

    internal IReadOnlyDictionary<int, Graphic> GetGraphics() => _storage.ToDictionary(x => x.Value, x => x.Key);
}
