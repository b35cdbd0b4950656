/*
 * A straight drawing segment that adds nothing to the start and end points held by DrawingEntity.
 */
using Telmelia.Framework.Core.Math.Tensors;

namespace Telmelia.BIM.Revit.Elevation.Model.DrawingEntities
{
	public sealed class LineEntity : DrawingEntity
	{
		#region Constructors

		public LineEntity(Vector3D startPoint, Vector3D endPoint) : base(startPoint, endPoint)
		{
		}

		#endregion
	}
}
