/*
 * Holds one tessellated 3D part: its points, an optional flat triangle index list, optional
 * triangle strips and fans, and optional display settings. The constructor rejects a null point
 * list or any null point. The other inputs may be null and then stay null. The lists are exposed
 * through read-only wrappers.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// D3TessPart ist ein unveränderliches Datencontainerobjekt zur Repräsentation von tesselierter 3D-Geometrie.
    /// Es speichert eine Liste von tessellationsrelevanten 3D-Punkten, eine Dreieckssatz-Definition, Triangle-Strip-Szenarien, Triangle-Fan-Szenarien und Darstellungsinformationen.
    /// D3TessPart dient als fundamentale Datenstruktur für Mesh-Operationen und tesselier-basierte Renderingsysteme in der Brimeto CYVEVIA Geometriebibliothek.
    /// </summary>
    public partial class D3TessPart : ID3TessPart
    {
        //Properties
        //----------
        private readonly ReadOnlyCollection<ID3TessPoint>? points;
        /// <summary>
        /// Null here means the constructor received null, which differs from an empty collection.
        /// </summary>
        private readonly ReadOnlyCollection<int>? triangleList;
        private readonly ReadOnlyCollection<IList<int>>? triangleStrips;
        private readonly ReadOnlyCollection<IList<int>>? triangleFans;
        private readonly D3FaceDisplay? presentation;

        public IList<ID3TessPoint>? Points => this.points;

        public IList<int>? TriangleList => this.triangleList;

        public IList<IList<int>>? TriangleStrips => this.triangleStrips;

        public IList<IList<int>>? TriangleFans => this.triangleFans;

        public D3FaceDisplay? Presentation => this.presentation;

        //Constructors
        //------------
        public D3TessPart(
            IList<ID3TessPoint> points,
            IList<int>? triangleList,
            IList<IList<int>>? triangleStrips,
            IList<IList<int>>? triangleFans,
            D3FaceDisplay? presentation)
        {
            if (points == null) throw new ArgumentNullException(nameof(points), "points must not be null");
            // Every point is checked, so a single null entry rejects the whole list.
            if (points.Any(p => p == null)) throw new ArgumentNullException(nameof(points), "Any point must not be null");
            // The wrappers do not copy, so changes made later to the caller's lists show through.
            // The inner strip and fan lists are not wrapped themselves.
            this.points = new ReadOnlyCollection<ID3TessPoint>(points);
            this.triangleList = triangleList != null ? new ReadOnlyCollection<int>(triangleList) : null;
            this.triangleStrips = triangleStrips != null ? new ReadOnlyCollection<IList<int>>(triangleStrips) : null;
            this.triangleFans = triangleFans != null ? new ReadOnlyCollection<IList<int>>(triangleFans) : null;
            this.presentation = presentation;
        }
    }
}
