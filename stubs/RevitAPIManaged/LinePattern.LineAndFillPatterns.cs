// Stands in for the CAD host's line and fill patterns (Autodesk.Revit.DB.LinePattern,
// LinePatternSegment, LinePatternElement, FillPattern, FillPatternElement): a pattern keeps its
// name and segments or spacing; the pattern elements live in the host's native document.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class LinePattern
    {
        private List<LinePatternSegment> _segments = new List<LinePatternSegment>();

        public LinePattern(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        public void SetSegments(IList<LinePatternSegment> segments) => _segments = new List<LinePatternSegment>(segments);

        public IList<LinePatternSegment> GetSegments() => new List<LinePatternSegment>(_segments);
    }

    public partial class LinePatternSegment
    {
        public LinePatternSegment(LinePatternSegmentType type, double length)
        {
            Type = type;
            Length = length;
        }

        public LinePatternSegmentType Type { get; set; }

        public double Length { get; set; }
    }

    public partial class LinePatternElement : Element
    {
        internal LinePatternElement() : base((object)null)
        {
        }

        public static LinePatternElement Create(Document document, LinePattern linePattern) => throw new NotSupportedException("Pattern elements live in the host's native document.");
    }

    public partial class FillPattern
    {
        public FillPattern(string name, FillPatternTarget target, FillPatternHostOrientation orientation, double angle, double spacing1, double spacing2)
        {
            Name = name;
            Target = target;
            HostOrientation = orientation;
            IsSolidFill = spacing1 <= 0 && spacing2 <= 0;
        }

        public string Name { get; set; }

        public FillPatternTarget Target { get; set; }

        public FillPatternHostOrientation HostOrientation { get; set; }

        public bool IsSolidFill { get; internal set; }
    }

    public partial class FillPatternElement
    {
        internal FillPattern FillPattern { get; set; }

        public FillPattern GetFillPattern() => FillPattern;

        public static FillPatternElement Create(Document document, FillPattern fillPattern) => throw new NotSupportedException("Pattern elements live in the host's native document.");
    }
}
