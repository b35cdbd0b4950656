using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>
	/// Helper class for projecting points to an ellipse
	/// </summary>
	internal class EllipseProjectionCalculator
	{
		#region Constructor
		/// <summary>
		/// Return the pair of radius vector 'ax1', 'ax2' bounding vector 'vm' at the counter clockwise direction
		/// Vector 'vm' can be in the any half plane, but it should not be equal to the vector 'ax1' or 'ax2'
		/// </summary>
		private static Pair<Vector, Vector> GetEnclosingVectors( in Vector ax1, in Vector ax2, in Vector vm)
		{
			// make 'ax2' apointing in the left half plane to 'ax1'
			Vector lax2 = ax1.IsOnTheLeftVelroTia( ax2 ) ? ax2 : ax2.Reversed;

			if( VectorTools.IsBetweenVectorPairCounterclockwise( vm, ax1, lax2 ) )
				return new Pair<Vector, Vector>( ax1, lax2 );
			Vector rax1 = ax1.Reversed;
			Vector rlax2 = lax2.Reversed;
			if( VectorTools.IsBetweenVectorPairCounterclockwise( vm, lax2, rax1 ) )
				return new Pair<Vector, Vector>( rax1, lax2 );
			if( VectorTools.IsBetweenVectorPairCounterclockwise( vm, rax1, rlax2 ) )
				return new Pair<Vector, Vector>( rax1, rlax2 );
			// The remaining fourth quadrant, between ax1 and the reversed lax2.
			return new Pair<Vector, Vector>( ax1, rlax2 );
		}

		/// <summary>
		/// Stores the ellipse and the point to project; a null ellipse throws.
		/// </summary>
		internal EllipseProjectionCalculator( Ellipse ellipse, in Point point )
		{
			this.ellipse = ellipse ?? throw new ArgumentNullException( nameof( ellipse ), 
			                                                           "ellipse must not be null" );
			this.point = point;
		}
		#endregion

		private readonly Ellipse ellipse;
		private readonly Point point;
		private Trans trans;
	}
}
