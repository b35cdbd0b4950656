namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	using System;
	using System.Collections.Generic;


	/// <summary>
	/// This is a converter/redirector for objects that can generate geometry edge.
	/// </summary>
	public class D3EdgeRedirector : ID3EdgeReceiver
	{
		private readonly ActionOnList<D3Point> target;


		/// <summary>
		/// Constructs a new <see cref="D3EdgeRedirector"/>.
		/// </summary>
		/// <param name="target">the target.</param>
		public D3EdgeRedirector(ActionOnList<D3Point> target)
		{
			// Every receiver call forwards a new list to this delegate, so a null target is
			// rejected up front.
			this.target = target ?? throw new ArgumentNullException("target", "target must not be null");
		}

		void ID3EdgeReceiver.Line(in D3Point beginPoint, in D3Point endPoint)
		{
			this.Line(beginPoint, endPoint);
		}
		void ID3EdgeReceiver.Point(in D3Point dot)
		{
			this.Point(dot);
		}

		/// <summary>
		/// Invoked once for each straight segment.
		/// </summary>
		/// <param name="beginPoint">the begin point.</param>
		/// <param name="endPoint">the end point.</param>
		public void Line(in D3Point beginPoint, in D3Point endPoint)
		{
			// A segment is forwarded as a new two-point list, begin point first.
			target(new List<D3Point> { beginPoint, endPoint });
		}


		/// <summary>
		/// Invoked once for each point list.
		/// </summary>
		/// <param name="points">the point list.</param>
		public void Polyline(IList<D3Point> points)
		{
			if (points == null)
			{
				throw new ArgumentNullException("points", "points must not be null");
			}
			// Empty lists are rejected so the target always receives at least one point. The
			// caller's list is passed on directly, not copied.
			if (points.Count == 0)
			{
				throw new ArgumentException("points list must not be empty", "points");
			}
			target(points);
		}


		/// <summary>
		/// Invoked once for each isolated point (dot).
		/// </summary>
		/// <param name="dot">the dot to vectorize.</param>
		public void Point(in D3Point dot)
		{
			// A dot is forwarded as a one-point list, so the target tells dots from segments only
			// by the count.
			target(new List<D3Point> { dot });
		}
	}
}
