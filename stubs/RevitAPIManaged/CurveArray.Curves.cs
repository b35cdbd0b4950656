// Stands in for the CAD host's curve array: the curves of a profile or loop, in order.
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class CurveArray : APIObject, IEnumerable
    {
        private readonly List<Curve> m_curves = new List<Curve>();

        public CurveArray()
            : base((object)null)
        {
        }

        public int Size
        {
            get { return m_curves.Count; }
        }

        [System.Runtime.CompilerServices.IndexerName("ItemAt")]
        public Curve this[int index]
        {
            get { return m_curves[index]; }
        }

        public Curve get_Item(int index)
        {
            return m_curves[index];
        }

        public void Append(Curve curve)
        {
            m_curves.Add(curve);
        }

        public IEnumerator GetEnumerator()
        {
            return m_curves.GetEnumerator();
        }
    }
}
