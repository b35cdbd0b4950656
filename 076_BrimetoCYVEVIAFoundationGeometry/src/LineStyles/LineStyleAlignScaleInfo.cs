/*
 * Works out, for one pattern laid along a polyline of known length, how many pattern repeats to
 * draw, at what scale, and how far the first repeat is shifted from the polyline start. All
 * results are computed once in the constructor and then exposed read-only. GetScaleInfo picks a
 * strategy from the pattern alignment: scale-to-fit, align ends, align ends inward, or none. A
 * closed curve is always treated as scale-to-fit. A default result (scale 0, count 0) means the
 * polyline is too short for the pattern, and LineStyleSegmentGenerator detects this through
 * TargetScale.
 */
using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry.LineStyles
{
	internal class LineStyleAlignScaleInfo
	{
		private struct AlignScaleInfo
		{
			private readonly double scale;

			private readonly double displacement;

			private readonly int segmentCount;

			internal double Scale => scale;

			internal double Displacement => displacement;

			internal int SegmentCount => segmentCount;

			internal AlignScaleInfo(double scale, double displacement, int segmentCount)
			{
				this.scale = scale;
				this.displacement = displacement;
				this.segmentCount = segmentCount;
			}
		}

		private readonly LineStylePattern pattern;

		private readonly double nominalScale;

		private readonly double targetPolylineLength;

		private readonly bool closedCurve;

		private readonly bool isPureDotted;

		private readonly int targetSegmentCount;

		private readonly double targetDisplacement;

		private readonly double targetScale;

		private readonly double targetScaleY;

		internal int TargetSegmentCount => targetSegmentCount;

		internal double TargetDisplacement => targetDisplacement;

		internal double TargetScale => targetScale;

		internal double TargetScaleY => targetScaleY;

		/// <summary>
		/// Closed curves are scaled to fit whatever alignment the pattern asks for.
		/// </summary>
		internal bool IsScaledToFit
		{
			get
			{
				if (pattern.Alignment != LineStyleAlignment.ScaleToFit && pattern.Alignment != LineStyleAlignment.ScaleLengthToFit)
				{
					return closedCurve;
				}
				return true;
			}
		}

		/// <summary>
		/// Closed curves have no ends, so end alignment is off for them even when the pattern
		/// requests it.
		/// </summary>
		internal bool AlignsEnds
		{
			get
			{
				if (closedCurve)
				{
					return false;
				}
				if (pattern.Alignment != LineStyleAlignment.AlignEnds)
				{
					return pattern.Alignment == LineStyleAlignment.AlignEndsInward;
				}
				return true;
			}
		}

		internal bool IsPureDotted => isPureDotted;

		internal LineStyleAlignScaleInfo(LineStylePattern pattern, double nominalScale, double targetPolylineLength, bool closedCurve)
		{
			this.pattern = pattern ?? throw new ArgumentNullException("pattern", "pattern must not be null");
			if (nominalScale <= Epsilon.SpaceEpsilon)
			{
				throw new ArgumentException("nominal scale must be greater than epsilon", "nominalScale");
			}
			if (targetPolylineLength <= Epsilon.SpaceEpsilon)
			{
				throw new ArgumentException("target polyline length must be greater than epsilon", "targetPolylineLength");
			}
			this.nominalScale = nominalScale;
			this.targetPolylineLength = targetPolylineLength;
			this.closedCurve = closedCurve;
			isPureDotted = CheckPureDotted();
			AlignScaleInfo scaleInfo = GetScaleInfo();
			targetSegmentCount = scaleInfo.SegmentCount;
			targetDisplacement = scaleInfo.Displacement;
			targetScale = scaleInfo.Scale;
			// ScaleLengthToFit stretches only along the line, keeping the perpendicular (Y) scale
			// at nominal. The other alignments scale both axes alike.
			targetScaleY = ((pattern.Alignment == LineStyleAlignment.ScaleLengthToFit) ? nominalScale : targetScale);
		}

		/// <summary>
		/// A pattern counts as pure dotted only when it has no symbols or texts, has at least one
		/// line, and every line has zero length along X. An empty line list gives false.
		/// </summary>
		private bool CheckPureDotted()
		{
			if (pattern.HasSymbols || pattern.HasTexts)
			{
				return false;
			}
			bool result = false;
			foreach (LineStylePatternLine lineStylePatternLine in pattern.Lines)
			{
				if (Math.Abs(lineStylePatternLine.DeltaX) <= Epsilon.SpaceEpsilon)
				{
					result = true;
					continue;
				}
				return false;
			}
			return result;
		}

		private AlignScaleInfo GetScaleInfo()
		{
			double nominalPatternLength = pattern.Length * nominalScale;
			// A pattern of zero length cannot be repeated, so the too-short default is returned.
			if (NumberExtensions.IsEpsilonEqual(nominalPatternLength, 0.0))
			{
				return default(AlignScaleInfo);
			}
			if (IsScaledToFit)
			{
				return GetScaleToFit(nominalPatternLength);
			}
			switch (pattern.Alignment)
			{
			case LineStyleAlignment.AlignEnds:
				return GetScaleAlignEnds(nominalPatternLength);
			case LineStyleAlignment.AlignEndsInward:
				return GetScaleAlignEndsInward(nominalPatternLength);
			default:
				return GetScaleAlignNone(nominalPatternLength);
			}
		}

		private AlignScaleInfo GetScaleAlignNone(double nominalPatternLength)
		{
			// The repeat count is truncated, then rounded up. With length 10 and pattern 3, three
			// whole repeats cover 9, so a fourth partial repeat is added. A length below one
			// repeat gives the too-short default.
			double repeats = Math.Truncate(targetPolylineLength / nominalPatternLength);
			if (repeats < 0.99)
			{
				return default(AlignScaleInfo);
			}
			if (repeats * nominalPatternLength < targetPolylineLength - Epsilon.SpaceEpsilon)
			{
				repeats += 1.0;
			}
			return new AlignScaleInfo(nominalScale, 0.0, (int)Math.Round(repeats));
		}

		private AlignScaleInfo GetScaleAlignEnds(double nominalPatternLength)
		{
			// Without lines there is no first stroke to center, so scale-to-fit is used instead.
			if (pattern.Lines == null || pattern.Lines.Count == 0)
			{
				return GetScaleToFit(nominalPatternLength);
			}
			double repeats = Math.Truncate(targetPolylineLength / nominalPatternLength);
			if (repeats < 0.99)
			{
				return default(AlignScaleInfo);
			}
			double repeatsLength = repeats * nominalPatternLength;
			double leftover = targetPolylineLength - repeatsLength;
			double firstStrokeLength = nominalScale * Math.Abs(pattern.Lines[0].DeltaX);
			// With length 10, pattern 4 and first stroke 1: two repeats cover 8, leaving 2, and
			// the displacement is 0.5*(2-1)=0.5. Repeats then start at 0.5, 4.5 and 8.5. The count
			// is one more than the whole repeats, so the extra repeat's first stroke (8.5 to 9.5)
			// leaves the same 0.5 at the far end.
			double displacement = 0.5 * (leftover - firstStrokeLength);
			return new AlignScaleInfo(nominalScale, displacement, 1 + (int)repeats);
		}

		private AlignScaleInfo GetScaleAlignEndsInward(double nominalPatternLength)
		{
			double repeats = Math.Truncate(targetPolylineLength / nominalPatternLength);
			if (repeats < 0.99)
			{
				return default(AlignScaleInfo);
			}
			double repeatsLength = repeats * nominalPatternLength;
			double leftover = targetPolylineLength - repeatsLength;
			// The leftover is split evenly. With length 10 and pattern 4, two repeats are drawn
			// and 1 unit is left at each end.
			double displacement = 0.5 * leftover;
			return new AlignScaleInfo(nominalScale, displacement, (int)repeats);
		}

		private AlignScaleInfo GetScaleToFit(double nominalPatternLength)
		{
			double exactRepeats = targetPolylineLength / nominalPatternLength;
			// Math.Round rounds halves to even: with length 10 and pattern 4, 2.5 becomes 2
			// repeats, and the scale is 10/2/4 = 1.25 times nominal.
			double repeats = Math.Round(exactRepeats);
			if (repeats < 0.5)
			{
				return default(AlignScaleInfo);
			}
			if (closedCurve)
			{
				// A closed curve shorter than one full nominal repeat gets the too-short result.
				// Otherwise it uses at least two repeats.
				if (exactRepeats < 0.999999)
				{
					return default(AlignScaleInfo);
				}
				repeats = Math.Max(2.0, repeats);
			}
			return new AlignScaleInfo(targetPolylineLength / repeats / nominalPatternLength * nominalScale, 0.0, (int)repeats);
		}
	}
}
