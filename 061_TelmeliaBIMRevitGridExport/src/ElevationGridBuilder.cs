/*
 * Abstract base for grid builders: callers check CanBuildElevationGrid first, since the builders
 * shown here throw from BuildElevationGrid when that check fails.
 */
using Telmelia.BIM.Gdx.Core.Geometry;
using Telmelia.BIM.Gdx.Construction.Geometry;
using Telmelia.BIM.Revit.Api.Extensions;
using Telmelia.BIM.Revit.Core.Units;
using Telmelia.BIM.Revit.FamilyGeneration.FenestrationElements;
using Telmelia.Framework.Core.Math.Tensors;

using RevitDB = Autodesk.Revit.DB;

namespace Telmelia.BIM.Revit.GridExport
{
    public abstract class ElevationGridBuilder
    {
        /// <summary>
        /// Returns false rather than throwing for input the builder cannot handle.
        /// </summary>
        public abstract bool CanBuildElevationGrid(FenestrationElementInformation fenestrationElement);

        public abstract ElevationGrid BuildElevationGrid(FenestrationElementInformation fenestrationElement);
    }
}
