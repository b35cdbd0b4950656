/*
 * Holds the result of merging two collinear lines: the merged segment's end points and how the two
 * inputs lay relative to each other. All values are set once at construction.
 */
namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	public class MergeLinesResult
	{
		readonly Point beginPoint;
		readonly Point endPoint;
		readonly RelativeLocationStates state;
		
		internal MergeLinesResult(in Point beginPoint, in Point endPoint, RelativeLocationStates state)
		{
			this.beginPoint = beginPoint;
			this.endPoint = endPoint;
			
			this.state = state;
		}
		
		public Point BeginPoint
		{
			get { return beginPoint; }
		}
		
		public Point EndPoint
		{
			get { return endPoint; }
		}
		
		public RelativeLocationStates State
		{
			get { return state; }
		}
	}
}
