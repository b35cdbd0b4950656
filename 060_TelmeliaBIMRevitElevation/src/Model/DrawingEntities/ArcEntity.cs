/*
 * A drawing segment between two points with an extra Angle; EntityRoutines uses only the sign of
 * Angle to pick the rotation direction.
 */
using Telmelia.Framework.Core.Math.Tensors;

namespace Telmelia.BIM.Revit.Elevation.Model.DrawingEntities
{
	public sealed class ArcEntity : DrawingEntity
	{
		#region Constructors

		public ArcEntity(Vector3D startPoint, Vector3D endPoint, double angle) : base(startPoint, endPoint)
		{
			Angle = angle;
		}
		#endregion

		#region Public Properties

		public double Angle { get; }

		#endregion
	}
}
