using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// The result for output of elements.
    /// </summary>
	public class D3OutputResult
	{
        private readonly ID3TessPart mesh;
        private readonly ReadOnlyCollection<D3Polyline> edges;

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Brimeto.CYVEVIA.Foundation.Geometry.D3OutputResult"/> class.
        /// </summary>
        /// <param name="mesh">The mesh.</param>
        /// <param name="edges">The edges.</param>
        /// <exception cref="System.ArgumentNullException">object reference must not be null;mesh</exception>
        public D3OutputResult(ID3TessPart mesh, IEnumerable<D3Polyline> edges)
        {
            // The mesh is required, while the edges may be null.
            this.mesh = mesh ?? throw new ArgumentNullException(nameof (mesh), "object reference must not be null");
            // The edges are copied into a new list, so later changes to the caller's sequence do
            // not reach this result.
            var list = edges?.ToList ();
            // Null edges become an empty list, so Edges is never null.
            if (list == null)
                list = new List<D3Polyline>();
            this.edges = new ReadOnlyCollection<D3Polyline>(list);
        } 

        #endregion

        #region Properties

        /// <summary>
        /// Gets the mesh.
        /// </summary>
        /// <value>The mesh.</value>
        public ID3TessPart Mesh
        {
            get { return this.mesh; }
        }


        /// <summary>
        /// Gets the edges.
        /// </summary>
        /// <value>The edges.</value>
        public IReadOnlyList<D3Polyline> Edges
        {
            get { return this.edges; }
        } 

        #endregion
    }
}
