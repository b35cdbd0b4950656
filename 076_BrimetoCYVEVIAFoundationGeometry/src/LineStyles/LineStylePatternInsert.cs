using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry.LineStyles
{
	/// <summary>
	/// Base class for pattern elements that can be inserted with position,
	/// scale, and rotation.
	/// Base class does not implements IBoxBounded.
	/// </summary>
	public abstract class LineStylePatternInsert
	{
		/// <summary>
		/// Creates a new instance.
		/// </summary>
		/// <param name="position">Position matching the reference point of the respective pattern element.</param>
		/// <param name="scale">Scale of the respective pattern element. Must be positive.</param>
		/// <param name="rotation">Rotation in radians of the respective pattern element along Z.</param>
		/// <param name="rotationMode">Rotation mode for the element when placed along a path.</param>
		protected LineStylePatternInsert(Point position, double scale, double rotation, LineStyleTextRotation rotationMode)
		{
			// Zero and negative scales are rejected; a mirrored element cannot be expressed by
			// scale.
			if (scale < Epsilon.SpaceEpsilon)
			{
				throw new System.ArgumentException("scale must be positive", nameof(scale));
			}
			this.position = position;
			this.scale = scale;
			this.rotation = rotation;
			this.rotationMode = rotationMode;
		}

		/// <summary>
		/// Gets the position of the pattern element relative to pattern.
		/// </summary>
		public Point Position { get { return position; } }

		/// <summary>
		/// Gets a scale to be applied for the respective pattern element.
		/// </summary>
		public double Scale { get { return scale; } }

		/// <summary>
		/// Gets the rotation of the respective pattern element in given layout path.
		/// </summary>
		public double Rotation { get { return rotation; } }

		/// <summary>
		/// Gets the rotation mode of the respective pattern element relative to pattern.
		/// </summary>
		public LineStyleTextRotation RotationMode { get { return rotationMode; } }

		private readonly Point position;
		private readonly double scale;
		private readonly double rotation;
		private readonly LineStyleTextRotation rotationMode;
	}
}
