/*
 * An SgElement for a room or space, with IsSpace set by both constructors, plus adjacency lists
 * that GetSpaceData filters by relation flags and boundary segments stored as point lists.
 */
using QUAVADOR.Models;
using System;
using System.Collections.Generic;
using System.Windows;

namespace QUAVADOR.Models
{
    [Serializable]
    public class SgSpace : SgElement
    {
        /// <summary>
        /// Initialized, so a space stored without neighbours still has empty lists, which
        /// GetSpaceData iterates without null checks.
        /// </summary>
        public List<AdjacentSpace> AdjacentSpaces { get; set; } = new List<AdjacentSpace>();
        public List<AdjacentSpace> UpElements { get; set; } = new List<AdjacentSpace>();
        public List<List<Point>> BoundarySegment { get; set; } = new List<List<Point>>();

        public SgSpace()
        {
            IsSpace = true;
        }

        public SgSpace(string id, string name) : base(id, name)
        {
            IsSpace = true;
        }

        /// <summary>
        /// 房间功能类型
        /// </summary>
        public string RoomFuncType { get; set; }
    }
}
