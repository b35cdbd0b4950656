// Stands in for the CAD host's MEP connectors (Autodesk.Revit.DB.Connector, ConnectorManager,
// ConnectorSet): a connector's place, axes and the connectors joined to it. Joining and parting
// connectors is the host's native work.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class Connector
    {
        public XYZ Origin { get; internal set; }

        public Transform CoordinateSystem { get; internal set; }

        public ConnectorSet AllRefs { get; internal set; } = new ConnectorSet();

        public bool IsConnected => AllRefs.Size > 0;

        public bool IsConnectedTo(Connector connector) => AllRefs.Contains(connector);

        public void ConnectTo(Connector connector) => throw new NotSupportedException("Connections are made by the host's native document.");
    }

    public partial class ConnectorManager
    {
        public ConnectorSet Connectors { get; internal set; } = new ConnectorSet();
    }

    public class ConnectorSet : IEnumerable
    {
        private readonly List<Connector> _connectors = new List<Connector>();

        public int Size => _connectors.Count;

        public bool Contains(Connector connector) => _connectors.Contains(connector);

        public void Insert(Connector connector) => _connectors.Add(connector);

        public IEnumerator GetEnumerator() => _connectors.GetEnumerator();
    }

    public partial class CYVEVIACurve
    {
        public ConnectorManager ConnectorManager { get; internal set; }
    }
}

namespace Autodesk.Revit.DB.Electrical
{
    /// <summary> Stands in for the host's tray size, offset and plane (CableTray) and its union fitting type (CableTrayType). </summary>
    public partial class CableTray
    {
        public double Width { get; set; }

        public double Height { get; set; }

        public double LevelOffset { get; internal set; }

        public XYZ CurveNormal { get; internal set; }

        public static CableTray Create(Document document, ElementId cableTrayType, XYZ startPoint, XYZ endPoint, ElementId levelId)
            => throw new NotSupportedException("Trays are created in the host's native document.");
    }

    public partial class CableTrayType
    {
        public FamilySymbol Union { get; set; }
    }
}
