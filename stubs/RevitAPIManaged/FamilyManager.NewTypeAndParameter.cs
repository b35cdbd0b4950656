// Stands in for the CAD host's family manager members that the model exchange add-in (029) calls
// (Autodesk.Revit.DB.FamilyManager): family types and parameters live in the host's native family core, absent here.
using System;

namespace Autodesk.Revit.DB
{
    public partial class FamilyManager
    {
        public FamilyType NewType(string typeName)
        {
            throw new NotSupportedException("Family types are kept by the host's native family core, which is absent.");
        }

        public FamilyParameter AddParameter(string parameterName, BuiltInParameterGroup parameterGroup, Autodesk.Revit.Parameters.ParameterType parameterType, bool isInstance)
        {
            throw new NotSupportedException("Family parameters are kept by the host's native family core, which is absent.");
        }

        public void Set(FamilyParameter familyParameter, string value)
        {
            throw new NotSupportedException("Family parameters are kept by the host's native family core, which is absent.");
        }
    }
}
