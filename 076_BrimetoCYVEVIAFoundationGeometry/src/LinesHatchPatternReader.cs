using System;
using System.Collections.Generic;
using System.IO;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// Reads backward-compatible AutoCAD hatch pattern definition files.
    /// </summary>
    public static class LinesHatchPatternReader
    {
        /// <summary>
        /// Reads a backward-compatible AutoCAD hatch pattern definition file from the specified instance of Stream.
        /// </summary>
        /// <param name="stream">A <see cref="Stream"/> containing the data to parse.
        /// The stream must support reading with CanRead property set to <c>true</c>.</param>
        /// <returns>List of <c>LinesHatchPattern</c>.</returns>
        public static List<LinesHatchPattern> Read(Stream stream)
        {
            if (stream == null)
            {
                throw new ArgumentNullException(nameof(stream), "stream must not be null");
            }
            List<LinesHatchPattern> result = new List<LinesHatchPattern>();
            // The callback is given the header line and the definition lines of each pattern in
            // turn; every valid pattern is added to one list in file order.
            CompatibleConfigFileReader.Read(stream, (h, d) =>
            {
                ConvertPattern(h, d, result);
            });
            return result;
        }

        private static void ConvertPattern(string headLine, ICollection<string> patternDefinition, ICollection<LinesHatchPattern> patterns)
        {
            // String.Split always gives at least one part, so the first part, the name, is always
            // present even without a comma.
            string[] headLineParts = headLine.Split(',');
            if (headLineParts.Length < 1)
            {
                return;
            }
            List<HatchPatternRay> rays = new List<HatchPatternRay>(patternDefinition.Count);
            foreach (var d in patternDefinition)
            {
                HatchPatternRay ray = ConvertRay(d);
                // Definition lines that cannot be read are skipped one by one instead of dropping
                // the whole pattern.
                if (ray != null)
                {
                    rays.Add(ray);
                }
            }
            // A pattern with no readable lines is left out, since the pattern constructor rejects
            // an empty list.
            if (rays.Count > 0)
            {
                patterns.Add(new LinesHatchPattern(headLineParts[0], rays));
            }
        }

        private static HatchPatternRay ConvertRay(string line)
        {
            string[] lineParts = line.Split(',');
            // Five numbers are required: angle, origin X and Y, and delta X and Y; dash values
            // come after them.
            if (lineParts.Length < 5)
            {
                return null;
            }
            if (!ParseStringTools.TryParseDouble(lineParts[0], out double angle) ||
                !ParseStringTools.TryParseDouble(lineParts[1], out double originX) ||
                !ParseStringTools.TryParseDouble(lineParts[2], out double originY) ||
                !ParseStringTools.TryParseDouble(lineParts[3], out double deltaX) ||
                !ParseStringTools.TryParseDouble(lineParts[4], out double deltaY))
            {
                return null;
            }
            List<double> dashes = ConvertDashes(5, lineParts);
            Point origin = new Point(originX, originY);
            Vector delta = new Vector(deltaX, deltaY);
            // File angles are in degrees; the ray stores radians.
            return new HatchPatternRay(origin, delta, MathTools.DegreeToRadian(angle), dashes);
        }

        private static List<double> ConvertDashes(int startIndex, IList<string> data)
        {
            // Fewer than two dash values cannot hold both a dash and a gap, so such lines give a
            // solid line.
            int dataCount = data.Count - startIndex;
            if (dataCount < 2)
            {
                return null;
            }

            // we return null as a result if there are fewer than 2 items in the list,
            // or if the parsed items contain no dash (non-negative item) or no gap (negative item)

            List<double> result = new List<double>(dataCount);
            int dasheCount = 0, gapCount = 0;
            for (int i = startIndex; i < data.Count; i++)
            {
                // Dash entries that cannot be read are skipped, which moves the remaining dashes
                // and gaps to earlier positions.
                if (ParseStringTools.TryParseDouble(data[i], out double d))
                {
                    result.Add(d);
                    if (d < 0)
                    {
                        ++gapCount;
                    }
                    else
                    {
                        ++dasheCount;
                    }
                }
            }
            // A list of only dashes or only gaps is turned into null, so the line is drawn solid.
            if ((dasheCount <= 0) || (gapCount <= 0))
            {
                return null;
            }
            return result;
        }
    }
}
