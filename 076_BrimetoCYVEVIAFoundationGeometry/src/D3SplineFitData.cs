/*
 * Holds the input for fitting a spline through 3D points: a begin direction, an end direction, and
 * at least two fit points behind a read-only wrapper. Create copies the points, thins them with
 * RemoveEqual at the component epsilon, and normalizes both directions. TryParse reads the three
 * blocks that ToString writes and stores them as parsed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{

    /// <summary>
    /// D3SplineFitData ist ein spezielles 3D-Datenobjekt zur Repräsentation von Spline-Fitting-Daten im 3D-Raum.
    /// Dieses Objekt enthält Informationen über die Anfangsrichtung, die Endrichtung und die Anpassungspunkte einer Spline-Kurve.
    /// Es wird für Anpassungsalgorithmen, die glatte Kurven durch eine Reihe von 3D-Punkten erzeugen, verwendet.
    /// D3SplineFitData ist unveränderlich und typgleich, was eine effiziente Verwendung in räumlichen Berechnungen ermöglicht.
    /// </summary>
    public sealed class D3SplineFitData
    {
        //Properties
        //----------
        public D3Vector BeginDirection { get; }
        public D3Vector EndDirection { get; }
        private readonly ReadOnlyCollection<D3Point> fitPoints;
        /// <summary>
        /// Exposed as IList, but the wrapper is read-only, so Add or indexer writes throw
        /// NotSupportedException.
        /// </summary>
        public IList<D3Point> FitPoints => this.fitPoints;

        //Constructors
        //------------

        private D3SplineFitData(in D3Vector beginDirection, in D3Vector endDirection,
            IList<D3Point> fitPoints)
        {
            this.BeginDirection = beginDirection;
            this.EndDirection = endDirection;
            // ReadOnlyCollection wraps the list without copying it. Create passes its own copy, so
            // later changes to the caller's list do not reach this object.
            this.fitPoints = new ReadOnlyCollection<D3Point>(fitPoints);
        }

        //Factory
        //-------

        public static D3SplineFitData Create(in D3Vector beginDirection, in D3Vector endDirection,
            IList<D3Point> fitPoints)
        {
            if (fitPoints == null) return null;

            // Copying keeps RemoveEqual from altering the caller's list.
            List<D3Point> newFitPoints = fitPoints.CreateCopy();
            newFitPoints.RemoveEqual(Epsilon.ComponentEpsilon);
            // If thinning leaves fewer than two points, there is nothing to fit. For example, two
            // points within the component epsilon of each other reduce to one.
            if (newFitPoints.Count < 2) return null;

            var newBeginDirection = beginDirection.Normalized;
            var newEndDirection = endDirection.Normalized;
            return new D3SplineFitData(newBeginDirection, newEndDirection, newFitPoints);
        }

        public static D3SplineFitData TryParse(string value)
        {
            if (value == null) throw new ArgumentNullException(nameof(value), "value must not be null");
            var blocks = ParseStringTools.ParseBlocks(value);
            if (blocks == null || blocks.Length < 3) return null;
            if (!D3Vector.TryParse(blocks[0], out var beginDirection)) return null;
            if (!D3Vector.TryParse(blocks[1], out var endDirection)) return null;
            var fitPoints = blocks[2].TryParseD3PointList();
            // Unlike Create, parsing neither thins the points nor normalizes the directions; it
            // only requires two points.
            if (fitPoints == null || fitPoints.Count < 2) return null;

            return new D3SplineFitData(beginDirection, endDirection, fitPoints);
        }

        //Conversion
        //----------

        public override string ToString()
        {
            var parseStringTools = new ParseStringTools(4);
            parseStringTools.AppendBlock(this.BeginDirection.ToString());
            parseStringTools.AppendBlock(this.EndDirection.ToString());
            parseStringTools.AppendBlock(this.fitPoints.ListToString());

            return parseStringTools.ToString();
        }

        //Transformation
        //--------------

        public D3SplineFitData Reverse() =>
            new D3SplineFitData(-this.EndDirection, -this.BeginDirection, this.fitPoints.CreateReversed());
    }
}
