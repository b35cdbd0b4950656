// Stands in for the CAD host's creation API as the structural link add-in (085) calls it: geometry
// (lines, curve arrays, planes, options) from the application, and model elements, kept in the
// document, from the document's factory. The host's native core is absent: each object keeps the
// values it was made from.
using System.Collections.Generic;
using System.Runtime.Serialization;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

namespace Autodesk.Revit.DB
{
    public partial class SketchPlane
    {
        internal Plane m_plane;
    }
}

namespace Autodesk.Revit.Creation
{
    using Autodesk.Revit.DB;
    using Autodesk.Revit.DB.Structure;

    public partial class Application
    {
        public Line NewLineBound(XYZ startPoint, XYZ endPoint)
        {
            var line = (Line)FormatterServices.GetUninitializedObject(typeof(Line));
            line.m_endPoints = new[] { startPoint, endPoint };
            return line;
        }

        /// <summary>The unbound line through the origin along the direction, kept as origin and origin + direction.</summary>
        public Line NewLineUnbound(XYZ origin, XYZ direction)
        {
            return NewLineBound(origin, origin + direction);
        }

        public CurveArray NewCurveArray()
        {
            return new CurveArray();
        }

        /// <summary>The plane through the origin spanned by the two vectors.</summary>
        public Plane NewPlane(XYZ xVec, XYZ yVec, XYZ origin)
        {
            return new Plane(origin, xVec, yVec);
        }

        /// <summary>The plane through the origin with that normal.</summary>
        public Plane NewPlane(XYZ normal, XYZ origin)
        {
            return Plane.CreateByNormalAndOrigin(normal, origin);
        }
    }

    public partial class Document
    {
        private DB.Document Owner
        {
            get { return getDocument(); }
        }

        private T NewElement<T>(Level level = null) where T : Element
        {
            T element = Owner.NewElement<T>();
            element.LevelId = level?.Id;
            return element;
        }

        public Level NewLevel(double elevation)
        {
            Level level = NewElement<Level>();
            level.Elevation = elevation;
            return level;
        }

        public SketchPlane NewSketchPlane(Plane plane)
        {
            SketchPlane sketchPlane = NewElement<SketchPlane>();
            sketchPlane.m_plane = plane;
            return sketchPlane;
        }

        public FamilyInstance NewFamilyInstance(XYZ location, FamilySymbol symbol, Level level, StructuralType structuralType)
        {
            FamilyInstance instance = NewElement<FamilyInstance>(level);
            instance.m_typeId = symbol.Id;
            instance.StructuralType = structuralType;
            instance.Location = new LocationPoint(location);
            return instance;
        }

        public Floor NewFloor(CurveArray profile, FloorType floorType, Level level, bool structural)
        {
            Floor floor = NewElement<Floor>(level);
            floor.m_typeId = floorType.Id;
            return floor;
        }

        public Wall NewWall(Curve curve, WallType wallType, Level level, double height, double offset, bool flip, bool structural)
        {
            Wall wall = NewElement<Wall>(level);
            wall.m_typeId = wallType.Id;
            wall.Location = new LocationCurve { Curve = curve };
            return wall;
        }

        public Opening NewOpening(Element host, CurveArray profile, bool perpendicularFace)
        {
            Opening opening = NewElement<Opening>(host.Level);
            opening.Host = host;
            opening.BoundaryCurves = profile;
            return opening;
        }

        public LoadNature NewLoadNature(string name)
        {
            LoadNature nature = NewElement<LoadNature>();
            nature.Name = name;
            return nature;
        }

        public LoadCase NewLoadCase(string name, LoadNature nature, Category category)
        {
            LoadCase loadCase = NewElement<LoadCase>();
            loadCase.Name = name;
            loadCase.Category = category;
            return loadCase;
        }

        public LoadUsage NewLoadUsage(string name)
        {
            LoadUsage usage = NewElement<LoadUsage>();
            usage.Name = name;
            return usage;
        }

        /// <summary>A combination of the cases with their factors (one factor per case, in order).</summary>
        public LoadCombination NewLoadCombination(string name, int typeInd, int stateInd, double[] factors, LoadCaseArray cases, LoadCombinationArray combinations, LoadUsageArray usages)
        {
            LoadCombination combination = NewElement<LoadCombination>();
            combination.Name = name;
            for (int i = 0; i < cases.m_items.Count; i++)
                combination.m_components.Add(new KeyValuePair<string, double>(cases.m_items[i].Name, factors[i]));
            return combination;
        }

        public PointLoad NewPointLoad(XYZ point, XYZ force, XYZ moment, bool isReaction, PointLoadType symbol, SketchPlane plane)
        {
            PointLoad load = NewElement<PointLoad>();
            load.m_typeId = symbol?.Id;
            load.Point = point;
            load.Force = force;
            return load;
        }

        public LineLoad NewLineLoad(XYZ point1, XYZ force1, XYZ moment1, XYZ point2, XYZ force2, XYZ moment2, bool uniformLoad, bool projected, bool isReaction, LineLoadType symbol, SketchPlane plane)
        {
            LineLoad load = NewElement<LineLoad>();
            load.m_typeId = symbol?.Id;
            load.m_points = new[] { point1, point2 };
            load.Force1 = force1;
            return load;
        }

        /// <summary>An area load over the host's area.</summary>
        public AreaLoad NewAreaLoad(Element host, XYZ force, bool isReaction, AreaLoadType symbol)
        {
            AreaLoad load = NewElement<AreaLoad>();
            load.m_typeId = symbol?.Id;
            load.HostElement = host;
            load.Force1 = force;
            return load;
        }

        /// <summary>An area load over one loop of curves.</summary>
        public AreaLoad NewAreaLoad(CurveArray curves, int[] refPointCurveIndexes, int[] refPointCurveEnds, XYZ force1, XYZ force2, XYZ force3, bool isReaction, AreaLoadType symbol)
        {
            AreaLoad load = NewElement<AreaLoad>();
            load.m_typeId = symbol?.Id;
            var loop = new List<Curve>();
            foreach (Curve curve in curves)
                loop.Add(curve);
            load.m_loops = new List<List<Curve>> { loop };
            load.Force1 = force1;
            return load;
        }
    }
}
