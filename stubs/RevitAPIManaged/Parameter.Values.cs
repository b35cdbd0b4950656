// Stands in for the CAD host's parameter values (Autodesk.Revit.DB.Parameter): a parameter holds its
// definition and one value, set and read as text or integer.
namespace Autodesk.Revit.DB
{
    public partial class Parameter
    {
        private object m_value;

        public Definition Definition { get; internal set; }

        public bool Set(string value)
        {
            m_value = value;
            return true;
        }

        public bool Set(double value)
        {
            m_value = value;
            return true;
        }

        public bool Set(int value)
        {
            m_value = value;
            return true;
        }

        public bool Set(ElementId value)
        {
            m_value = value;
            return true;
        }

        public string AsString()
        {
            return m_value as string;
        }

        public int AsInteger()
        {
            return m_value is int i ? i : 0;
        }
    }
}
