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
  }
}
