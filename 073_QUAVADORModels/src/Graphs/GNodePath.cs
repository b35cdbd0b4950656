/*
 * Path element that links two nodes by their string ids, with a list of 3D points in between.
 */
using System.Collections.Generic;
using System.Windows.Media.Media3D;

namespace QUAVADOR.Models.Graphs
{
    public class GNodePath: GElement
    {
        public GNodePath()
        {
            this.MidPoints = new List<Point3D>();
        }

        /// <summary>
        /// Because of this(), the parameterless constructor runs first, so MidPoints is an empty
        /// list even when ids are given.
        /// </summary>
        public GNodePath(string startId, string EndId) : this()
        {
            StartNodeId = startId;
            EndNodeId = EndId;
        }

        protected override string GetElementType() { return "NodePath"; }

        public string StartNodeId { get; set; }
        public string EndNodeId { get; set; }
        public List<Point3D> MidPoints { get; set; }
    }
}
