/*
 * A managed object that only records the name it was constructed with.
 */
namespace Autodesk.Revit.DB.Electrical
{
    public class WireConduitType : APIObject
    {
        string m_name;

        internal WireConduitType(string name)
        {
            m_name = name;
        }
    }
}
