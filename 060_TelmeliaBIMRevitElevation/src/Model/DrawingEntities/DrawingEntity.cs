/*
 * Immutable base for drawing segments that fixes a start point and an end point at construction;
 * LineEntity adds nothing and ArcEntity adds an angle.
 */
using Telmelia.Framework.Core.Math.Tensors;

namespace Telmelia.BIM.Revit.Elevation.Model.DrawingEntities
{
	public abstract class DrawingEntity
	{
		#region Constructors

		protected DrawingEntity(Vector3D startPoint, Vector3D endPoint)
		{
			StartPoint = startPoint;
			EndPoint = endPoint;
		}

		#endregion

		#region Public Properties

		public Vector3D StartPoint { get; }

		public Vector3D EndPoint { get; }

		#endregion
	}
}
