/*
 * Describes a wall element with start and end points and a dictionary of connected walls, holding
 * one Guid per text key. Like the other elements here, it derives from TorterioBase and is marked
 * Serializable.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace QuaroRo
{
    [Serializable()]
    public class TorterioWall : TorterioBase
    {

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private TorterioPoint _StartPoint;
        public TorterioPoint StartPoint
        {
            get { return _StartPoint; }
            set { _StartPoint = value; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private TorterioPoint _EndPoint;
        public TorterioPoint EndPoint
        {
            get { return _EndPoint; }
            set { _EndPoint = value; }
        }

        /// <summary>
        /// The constructor does not create this dictionary, so ConnectedWalls is null until a
        /// caller assigns one. Each key maps to a single Guid, so adding an existing key throws,
        /// while the indexer overwrites it.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Dictionary<string, Guid> _ConnectedWalls;
        public Dictionary<string, Guid> ConnectedWalls
        {
            get { return _ConnectedWalls; }
            set { _ConnectedWalls = value; }
        }

        public TorterioWall() : base()
        {
        }

        public override void GetXML(XmlWriter xmlWr)
        {
        }

        public override void FillElementFromXMLNode(XmlNode xmlNode)
        {
        }
    }
}
