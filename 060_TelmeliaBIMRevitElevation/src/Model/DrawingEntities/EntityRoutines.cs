/*
 * Places a point at the start-to-end distance from an arc's start point, rotated by a given angle.
 */
using System;
using Telmelia.Framework.Core.Math.Tensors;

namespace Telmelia.BIM.Revit.Elevation.Model.DrawingEntities
{
	public static class EntityRoutines
	{
		public static Vector3D CalculatePointForAngle(ArcEntity arcEntity, double angle)
		{
			var virtualLine = arcEntity.EndPoint - arcEntity.StartPoint;
			// A positive Angle turns the point clockwise: start (0,0,0), end (1,0,0) and angle π/2
			// give (0,-1,0).
			double alpha = Math.Atan2(virtualLine.Y, virtualLine.X) - Math.Sign(arcEntity.Angle) * angle;
			double l = virtualLine.Length;

			return new Vector3D(l * Math.Cos(alpha), l * Math.Sin(alpha),0) + arcEntity.StartPoint;
		}
	}
}
