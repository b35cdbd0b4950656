using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// This class defines a set of curves on a screen or other output device (e.g. file).
    /// </summary>
    public class CurveSet2D
    {
        /// <summary>
        /// The internally used curves of the symbol.
        /// </summary>
        private readonly ReadOnlyCollection<ICurveBounded> curves;

        /// <summary>
        /// The public constructor for a collection of curves.
        /// </summary>
        /// <param name="color"> the representation color </param>
        /// <param name="dashType"> a dash pattern type </param>
        /// <param name="elevation"> an elevation </param>
        /// <param name="curves">List of curves in the set.</param>
        public CurveSet2D(ColorData color, DashType dashType, double elevation, IEnumerable<ICurveBounded> curves)
        {
            if (curves == null) throw new ArgumentNullException(nameof(curves), "curves must not be null");
            // The curves are copied once, so later changes to the source do not affect this set.
            var curveList = curves.ToList();
            // Null curves are rejected before any property is set.
            if (curveList.Any(c => c == null)) throw new ArgumentNullException(nameof(curves), "any curve must not be null");
            Color = color;
            DashType = dashType;
            Elevation = elevation;
            this.curves = new ReadOnlyCollection<ICurveBounded>(curveList);
        }

        /// <summary>
        /// This Color object defines the color of the marker on output.
        /// </summary>
        public ColorData Color { get; }

        /// <summary>
        /// This property defines the dash pattern to use for the marker.
        /// </summary>
        public DashType DashType { get; }

        /// <summary>
        /// This elevation of the symbol which signifies where in the 3D space this symbol will be placed relative to the base height of the design.
        /// </summary>
        public double Elevation { get; }

        /// <summary>
        /// This property gets the curve list.
        /// </summary>
        public IReadOnlyList<ICurveBounded> Curves => curves;
    }
}
