using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
  partial class FlexPolyFindNearestSegmentHelper
  {
    private readonly FlexPolyBase flexPoly;
    private readonly Point point;

    internal FlexPolyFindNearestSegmentHelper(FlexPolyBase flexPoly, in Point point)
    {
      this.flexPoly = flexPoly;
      this.point = point;
    }

    internal FlexPolyNearestSegmentData FindSegment()
    {
      var dataList = this.FindSegments();
      if (dataList == null) { return null; }

      // With two or more candidates only the first two are weighed against each other.
      switch(dataList.Count)
      {
        case 0:
          return null;
        case 1:
          return dataList[0];
        default:
          return this.GetBetterSegment(dataList[0], dataList[1]);
      }
    }

    internal List<FlexPolyNearestSegmentData> FindSegments()
    {
      // Starts at MaxValue so that the first segment always becomes the best candidate.
      double minDistance = Double.MaxValue;
      int nearestIndex = -1;
      ICurveBounded nearestSegment = null;
      Point nearestPoint = Point.Null;
      for (int i = 0; i < this.flexPoly.SegmentCount; ++i)
      {
        var segment = this.flexPoly.GetSegment(i);
        var segmentNearestPoint = segment.NearestPoint(point);
        var segmentDistance = segmentNearestPoint.Distance(point);

        // Strict less-than keeps the earlier segment when distances tie, for example at a shared
        // vertex.
        if (segmentDistance < minDistance)
        {
          minDistance = segmentDistance;
          nearestIndex = i;
          nearestSegment = segment;
          nearestPoint = segmentNearestPoint;
        }
      }

      // A poly with no segments gives null.
      if (nearestSegment == null) { return null; }

      return this.BuildResult(nearestSegment, nearestPoint, nearestIndex, minDistance);
    }

    /// <summary>
    /// The nearest segment, and when its nearest point is a vertex, the other segment at that
    /// vertex as a second candidate.
    /// </summary>
    private List<FlexPolyNearestSegmentData> BuildResult(ICurveBounded segment, in Point nearestPoint, int index, double distance)
    {
      var result = new List<FlexPolyNearestSegmentData> { new FlexPolyNearestSegmentData(segment, index, distance) };
      int count = this.flexPoly.SegmentCount;
      // A polygon's segments wrap around; a polyline's first and last segments have no neighbour.
      bool closed = count == this.flexPoly.VertexCount;
      int neighbour = -1;
      if (segment.BeginPoint.IsEpsilonEqual(nearestPoint))
      {
        neighbour = index > 0 ? index - 1 : (closed ? count - 1 : -1);
      }
      else if (segment.EndPoint.IsEpsilonEqual(nearestPoint))
      {
        neighbour = index < count - 1 ? index + 1 : (closed ? 0 : -1);
      }
      if (neighbour >= 0 && neighbour != index)
      {
        result.Add(new FlexPolyNearestSegmentData(this.flexPoly.GetSegment(neighbour), neighbour, distance));
      }
      return result;
    }

    /// <summary>
    /// Of two segments meeting at the nearest vertex, the one whose tangent there is closer to
    /// orthogonal to the direction towards the point: the point lies beside it, not beyond it.
    /// </summary>
    private FlexPolyNearestSegmentData GetBetterSegment(FlexPolyNearestSegmentData data1, FlexPolyNearestSegmentData data2)
    {
      double Along(FlexPolyNearestSegmentData data)
      {
        Point nearest = data.Curve.NearestPoint(point);
        Vector toPoint = point - nearest;
        Vector tangent = data.Curve.TangentDirection(nearest);
        if (toPoint.IsNull || tangent.IsNull)
        {
          return 0.0;
        }
        return Math.Abs(toPoint.Normalized.DotProduct(tangent.Normalized));
      }

      return Along(data2) < Along(data1) ? data2 : data1;
    }
  }
}
