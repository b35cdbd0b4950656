// Stands in for the CAD host's structural loads, load cases and combinations as the structural link
// add-in (085) reads and builds them: positions, forces, the case and nature named, the host element.
using System.Collections.Generic;

namespace Autodesk.Revit.DB.Structure
{
    public partial class LoadBase
    {
        public string LoadCaseName { get; internal set; }

        public string LoadNatureName { get; internal set; }
    }

    public partial class PointLoad
    {
        public XYZ Point { get; internal set; }

        public XYZ Force { get; internal set; }
    }

    public partial class LineLoad
    {
        internal XYZ[] m_points;

        public XYZ Force1 { get; internal set; }

        /// <summary>Point 0 is the start, point 1 the end of the load.</summary>
        public XYZ get_Point(int index)
        {
            return m_points[index];
        }
    }

    public partial class AreaLoad
    {
        internal List<List<Curve>> m_loops = new List<List<Curve>>();

        public XYZ Force1 { get; internal set; }

        public Element HostElement { get; internal set; }

        public int get_NumCurves(int loop)
        {
            return m_loops[loop].Count;
        }

        public Curve get_Curve(int loop, int curve)
        {
            return m_loops[loop][curve];
        }
    }

    public partial class LoadCombination
    {
        internal readonly List<KeyValuePair<string, double>> m_components = new List<KeyValuePair<string, double>>();

        public int NumberOfComponents
        {
            get { return m_components.Count; }
        }

        public string get_CombinationCaseName(int index)
        {
            return m_components[index].Key;
        }

        public double get_Factor(int index)
        {
            return m_components[index].Value;
        }
    }

    public partial class LoadCaseArray
    {
        internal readonly List<LoadCase> m_items = new List<LoadCase>();

        public bool Append(LoadCase item)
        {
            m_items.Add(item);
            Size = m_items.Count;
            return true;
        }
    }

    public partial class LoadUsageArray
    {
        internal readonly List<LoadUsage> m_items = new List<LoadUsage>();

        public bool Append(LoadUsage item)
        {
            m_items.Add(item);
            return true;
        }
    }
}
