/*
 * Turns a pattern and its alignment/scale into drawing calls on an ILineStyleOutputItemReceiver
 * for one polyline. Pattern X becomes a distance along the polyline, starting at each repeat's
 * offset and scaled by TargetScale, and pattern Y becomes a perpendicular offset scaled by
 * TargetScaleY. Generate emits an optional start-gap fill, then each repeat in turn, then an
 * optional end-gap fill. Each step returns the polyline segment index it reached, and the next
 * step starts its segment searches from there, so output runs front to back. Output is clipped to
 * the band between globalTargetMin and globalTargetMax, whose end strips CloseBeginGap and
 * CloseEndGap fill with axis lines when ends are aligned.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry.LineStyles
{
	internal class LineStyleSegmentGenerator
	{
		private readonly D3PolylineHelper polyline;

		private readonly LineStyleAlignScaleInfo alignScaleInfo;

		private readonly LineStylePattern pattern;

		private readonly ILineStyleOutputItemReceiver receiver;

		private readonly double globalTargetMin;

		private readonly double globalTargetMax;

		internal LineStyleSegmentGenerator(D3PolylineHelper polyline, LineStyleAlignScaleInfo alignScaleInfo, LineStylePattern pattern, ILineStyleOutputItemReceiver receiver)
		{
			this.polyline = polyline ?? throw new ArgumentNullException("polyline", "polyline must not be null");
			if (polyline.VertexCount < 2)
			{
				throw new ArgumentException("polyline must have at least 2 points", "polyline");
			}
			this.alignScaleInfo = alignScaleInfo ?? throw new ArgumentNullException("alignScaleInfo", "align&scale info must not be null");
			this.pattern = pattern ?? throw new ArgumentNullException("pattern", "pattern must not be null");
			this.receiver = receiver ?? throw new ArgumentNullException("receiver", "receiver must not be null");
			// A negative displacement, which AlignEnds gives when the first stroke is longer than
			// the leftover, is clamped to 0. globalTargetMax mirrors the min, so both end strips
			// have the same width.
			globalTargetMin = Math.Max(0.0, alignScaleInfo.TargetDisplacement);
			globalTargetMax = polyline.Length - globalTargetMin;
		}

		internal void Generate()
		{
			// A scale of 0 is the too-short result from LineStyleAlignScaleInfo.
			if (alignScaleInfo.TargetScale < Epsilon.NumericEpsilon)
			{
				GenerateTooShort();
				return;
			}
			// Each repeat advances by the pattern length at target scale; for example, pattern 4
			// scaled 1.25 steps 5.
			double repeatLength = alignScaleInfo.TargetScale * pattern.Length;
			int targetSegmentCount = alignScaleInfo.TargetSegmentCount;
			LineStyleSegmentGenerator lineStyleSegmentGenerator = new LineStyleSegmentGenerator(polyline, alignScaleInfo, pattern, receiver);
			int startIndex = lineStyleSegmentGenerator.CloseBeginGap();
			double targetDisplacement = alignScaleInfo.TargetDisplacement;
			for (int i = 0; i < targetSegmentCount; i++)
			{
				startIndex = lineStyleSegmentGenerator.Generate(targetDisplacement, startIndex);
				targetDisplacement += repeatLength;
			}
			lineStyleSegmentGenerator.CloseEndGap(startIndex);
		}

		/// <summary>
		/// Dotted patterns get a dot at each end, and any other pattern draws the polyline as one
		/// whole line.
		/// </summary>
		private void GenerateTooShort()
		{
			if (alignScaleInfo.IsPureDotted)
			{
				receiver.PolylineEndDot(isEndPoint: false);
				receiver.PolylineEndDot(isEndPoint: true);
			}
			else
			{
				receiver.WholePolyline();
			}
		}

		/// <summary>
		/// Lines, symbols and texts each start searching from the same startIndex, and the furthest
		/// index any of them reaches is returned for the next repeat. Null lists are skipped, and
		/// if all are null, startIndex comes back unchanged.
		/// </summary>
		private int Generate(double targetSegmentPosition, int startIndex)
		{
			int? endIndex = default(int?);
			if (pattern.Lines != null)
			{
				endIndex = GenerateLines(targetSegmentPosition, startIndex);
			}
			if (pattern.Symbols != null)
			{
				int symbolsEndIndex = GenerateSymbols(targetSegmentPosition, startIndex);
				endIndex = ((!endIndex.HasValue) ? new int?(symbolsEndIndex) : new int?(Math.Max(symbolsEndIndex, endIndex.Value)));
			}
			if (pattern.Texts != null)
			{
				int textsEndIndex = GenerateTexts(targetSegmentPosition, startIndex);
				endIndex = ((!endIndex.HasValue) ? new int?(textsEndIndex) : new int?(Math.Max(textsEndIndex, endIndex.Value)));
			}
			return endIndex ?? startIndex;
		}

		private int CloseBeginGap()
		{
			if (alignScaleInfo.IsPureDotted)
			{
				receiver.PolylineEndDot(isEndPoint: false);
				return 0;
			}
			// With aligned ends and a positive displacement, the strip from 0 to globalTargetMin
			// is drawn as an axis line over every segment it touches, so the polyline starts with
			// a stroke.
			if (!alignScaleInfo.AlignsEnds || !(globalTargetMin > Epsilon.SpaceEpsilon))
			{
				return 0;
			}
			int beginIndex = polyline.SearchSegmentByDistanceToBegin(0.0, preferUpper: true, 0);
			int endIndex = polyline.SearchSegmentByDistanceToBegin(globalTargetMin, preferUpper: false, beginIndex);
			for (int i = beginIndex; i <= endIndex; i++)
			{
				GenerateLineOnAxisPerPolylineSegment(0.0, globalTargetMin, i);
			}
			return endIndex;
		}

		private void CloseEndGap(int startIndex)
		{
			// The end dot is added only when the pattern is not scaled to fit, while CloseBeginGap
			// adds the start dot for every pure dotted pattern.
			if (alignScaleInfo.IsPureDotted && !alignScaleInfo.IsScaledToFit)
			{
				receiver.PolylineEndDot(isEndPoint: true);
			}
			else if (alignScaleInfo.AlignsEnds && globalTargetMin > Epsilon.SpaceEpsilon)
			{
				// The search starts from startIndex, the furthest segment reached by the repeats.
				int beginIndex = polyline.SearchSegmentByDistanceToBegin(globalTargetMax, preferUpper: true, startIndex);
				int endIndex = polyline.SearchSegmentByDistanceToBegin(polyline.Length, preferUpper: false, beginIndex);
				for (int i = beginIndex; i <= endIndex; i++)
				{
					GenerateLineOnAxisPerPolylineSegment(globalTargetMax, polyline.Length, i);
				}
			}
		}

		private int GenerateLines(double targetSegmentPosition, int startIndex)
		{
			int result = startIndex;
			int segmentIndex = startIndex;
			IList<LineStylePatternLine> lines = pattern.Lines;
			for (int i = 0; i < lines.Count; i++)
			{
				LineStylePatternLine patternLine = lines[i];
				// A line beginning left of where the previous one ended goes back along the
				// polyline, so its search restarts at the repeat's first segment.
				if (i > 0 && patternLine.BeginPosition.X < lines[i - 1].EndPosition.X)
				{
					segmentIndex = startIndex;
				}
				segmentIndex = GenerateLine(patternLine, targetSegmentPosition, segmentIndex);
				if (segmentIndex > result)
				{
					result = segmentIndex;
				}
			}
			return result;
		}

		private int GenerateLine(LineStylePatternLine patternLine, double targetSegmentPosition, int lastIndex)
		{
			// Reversed lines are swapped so that beginX <= endX, which the segment searches and
			// GenerateLineAcrossSegments require.
			bool reversed = patternLine.BeginPosition.X > patternLine.EndPosition.X;
			Point beginPoint = MapPatternToTargetPoint((!reversed) ? patternLine.BeginPosition : patternLine.EndPosition, targetSegmentPosition);
			Point endPoint = MapPatternToTargetPoint((!reversed) ? patternLine.EndPosition : patternLine.BeginPosition, targetSegmentPosition);
			double beginX = beginPoint.X;
			double endX = endPoint.X;
			// Lines lying wholly inside either end strip are dropped.
			if (endX <= globalTargetMin + Epsilon.SpaceEpsilon)
			{
				return lastIndex;
			}
			if (beginX >= globalTargetMax - Epsilon.SpaceEpsilon)
			{
				return lastIndex;
			}
			// Lines on the axis (Y zero at both ends) follow the polyline segment by segment.
			// Lines with a perpendicular offset go out as one straight item spanning their segment
			// range.
			bool onAxis = Math.Abs(beginPoint.Y) < Epsilon.SpaceEpsilon && Math.Abs(endPoint.Y) < Epsilon.SpaceEpsilon;
			int beginIndex = polyline.SearchSegmentByDistanceToBegin(beginX, preferUpper: true, lastIndex);
			// Max keeps endIndex >= beginIndex for very short lines.
			int endIndex = Math.Max(beginIndex, polyline.SearchSegmentByDistanceToBegin(endX, preferUpper: false, beginIndex));
			if (onAxis)
			{
				for (int i = beginIndex; i <= endIndex; i++)
				{
					GenerateLineOnAxisPerPolylineSegment(beginX, endX, i);
				}
			}
			else
			{
				GenerateLineAcrossSegments(in beginPoint, in endPoint, beginIndex, endIndex);
			}
			return endIndex;
		}

		/// <summary>
		/// Offsets passed to AxisLine are relative to the segment start, and null means the part
		/// reaches that end of the segment. A segment from 10 to 20 with minX 12 and maxX 25 yields
		/// AxisLine(i, 2, null).
		/// </summary>
		private void GenerateLineOnAxisPerPolylineSegment(double minX, double maxX, int segmentIndex)
		{
			if (segmentIndex < 0 && segmentIndex >= polyline.SegmentCount)
			{
				throw new ArgumentException("requires segmentIndex >= 0 && segmentIndex < this.polyline.SegmentCount", "segmentIndex");
			}
			double segmentBegin = polyline.DistanceToBegin(segmentIndex);
			double segmentEnd = ((segmentIndex < polyline.SegmentCount) ? polyline.DistanceToBegin(segmentIndex + 1) : polyline.Length);
			// Segments the interval does not overlap (within epsilon) produce nothing.
			if (minX >= segmentEnd + Epsilon.SpaceEpsilon || maxX <= segmentBegin - Epsilon.SpaceEpsilon)
			{
				return;
			}
			if (minX <= segmentBegin)
			{
				if (maxX < segmentEnd)
				{
					receiver.AxisLine(segmentIndex, null, maxX - segmentBegin);
				}
				else
				{
					receiver.AxisLine(segmentIndex, null, null);
				}
			}
			else if (maxX < segmentEnd)
			{
				receiver.AxisLine(segmentIndex, minX - segmentBegin, maxX - segmentBegin);
			}
			else
			{
				receiver.AxisLine(segmentIndex, minX - segmentBegin, null);
			}
		}

		private void GenerateLineAcrossSegments(in Point beginPoint, in Point endPoint, int beginSegmentIndex, int endSegmentIndex)
		{
			if (beginSegmentIndex < 0 || beginSegmentIndex >= polyline.SegmentCount)
			{
				throw new ArgumentException("requires beginSegmentIndex >= 0 && beginSegmentIndex < this.polyline.SegmentCount", "beginSegmentIndex");
			}
			if (endSegmentIndex < 0 || endSegmentIndex >= polyline.SegmentCount)
			{
				throw new ArgumentException("requires endSegmentIndex >= 0 && endSegmentIndex < this.polyline.SegmentCount", "endSegmentIndex");
			}
			if (!(beginPoint.X <= endPoint.X))
			{
				throw new ArgumentException("requires beginPoint.X <= endPoint.X");
			}
			// The part before globalTargetMin is cut off, with Y found by linear interpolation.
			// Begin (0,0), end (4,2) and min 1 give a start point of (1,0.5).
			if (beginPoint.X < globalTargetMin)
			{
				if (!(endPoint.X <= globalTargetMin + Epsilon.SpaceEpsilon))
				{
					double y = endPoint.Y + (globalTargetMin - endPoint.X) * (endPoint.Y - beginPoint.Y) / (endPoint.X - beginPoint.X);
					receiver.Line(beginSegmentIndex, endSegmentIndex, new Point(globalTargetMin, y), in endPoint);
				}
			}
			else if (endPoint.X > globalTargetMax + Epsilon.SpaceEpsilon)
			{
				// The same cut is made at globalTargetMax for lines running past the far strip.
				if (!(beginPoint.X >= globalTargetMax - Epsilon.SpaceEpsilon))
				{
					double y2 = beginPoint.Y + (globalTargetMax - beginPoint.X) * (endPoint.Y - beginPoint.Y) / (endPoint.X - beginPoint.X);
					receiver.Line(beginSegmentIndex, endSegmentIndex, in beginPoint, new Point(globalTargetMax, y2));
				}
			}
			else
			{
				receiver.Line(beginSegmentIndex, endSegmentIndex, in beginPoint, in endPoint);
			}
		}

		private int GenerateSymbols(double targetSegmentPosition, int startIndex)
		{
			int result = startIndex;
			// Symbols are processed in order, and each search starts from the previous symbol's
			// segment.
			foreach (LineStylePatternSymbol item in pattern.Symbols)
			{
				result = GenerateSymbol(item, targetSegmentPosition, result);
			}
			return result;
		}

		private int GenerateSymbol(LineStylePatternSymbol symbol, double targetSegmentPosition, int lastIndex)
		{
			// Symbols whose index has no matching geometry are skipped.
			if (symbol.Index < 0 || symbol.Index >= pattern.SymbolGeometries.Count)
			{
				return lastIndex;
			}
			Point point = MapPatternToTargetPoint(symbol.Position, targetSegmentPosition);
			// A symbol is kept up to an epsilon outside the band.
			if (point.X <= globalTargetMin - Epsilon.SpaceEpsilon || point.X >= globalTargetMax + Epsilon.SpaceEpsilon)
			{
				return lastIndex;
			}
			int segmentIndex = polyline.SearchSegmentByDistanceToBegin(point.X, preferUpper: true, lastIndex);
			// A negative search result means no segment was found, so the symbol is skipped.
			if (segmentIndex < 0)
			{
				return lastIndex;
			}
			LineStyleSymbolGeometry geometry = pattern.SymbolGeometries[symbol.Index];
			receiver.Symbol(segmentIndex, in point, alignScaleInfo.TargetScale, symbol, geometry);
			return segmentIndex;
		}

		private int GenerateTexts(double targetSegmentPosition, int startIndex)
		{
			int result = startIndex;
			foreach (LineStylePatternText item in pattern.Texts)
			{
				result = GenerateText(item, targetSegmentPosition, result);
			}
			return result;
		}

		private int GenerateText(LineStylePatternText text, double targetSegmentPosition, int lastIndex)
		{
			Point point = MapPatternToTargetPoint(text.Position, targetSegmentPosition);
			// Unlike symbols, a text must lie more than an epsilon inside the band.
			if (point.X <= globalTargetMin + Epsilon.SpaceEpsilon || point.X >= globalTargetMax - Epsilon.SpaceEpsilon)
			{
				return lastIndex;
			}
			int segmentIndex = polyline.SearchSegmentByDistanceToBegin(point.X, preferUpper: true, lastIndex);
			if (segmentIndex < 0)
			{
				return lastIndex;
			}
			receiver.Text(segmentIndex, in point, alignScaleInfo.TargetScale, text);
			return segmentIndex;
		}

		private Point MapPatternToTargetPoint(in Point point, double targetSegmentPosition)
		{
			// A repeat at 5 with scale 2 and TargetScaleY 2 maps pattern point (1.5, 0.25) to (8,
			// 0.5).
			double x = targetSegmentPosition + point.X * alignScaleInfo.TargetScale;
			double y = point.Y * alignScaleInfo.TargetScaleY;
			return new Point(x, y);
		}
	}
}
