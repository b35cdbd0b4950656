/*
 * Takes the first top-level geometry instance of a family instance and returns its symbol
 * geometry. It returns false with a null out value when there is no such instance or its symbol
 * geometry is null.
 */
using Galmeria.Extensions;
using Galmeria.RBim.RPlatform.General;
using Galmeria.RBim.RPlatform.Geometry;
using System.Linq;

namespace Galmeria.RbimExchange.Export.Extensions
{
    public static class RevitFamilyInstanceExtensions
    {
        public static bool TryGetSymbolGeometry(
            this IRevitFamilyInstance familyInstance,
            out IGeometryElement symbolGeometry)
        {
            Guard.ThrowIf.Argument.IsNull(familyInstance, nameof(familyInstance));

            var geometryInstance = familyInstance
                .GetGeometry()
                .OfType<IGeometryInstance>()
                .FirstOrDefault();
            symbolGeometry = geometryInstance?.GetSymbolGeometry();

            return symbolGeometry is not null;
        }
    }
}
