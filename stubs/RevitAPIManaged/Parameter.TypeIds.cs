// Stands in for the CAD host's parameter definition and value kind (Autodesk.Revit.DB.Parameter,
// FamilyParameter, Definition; 2022 API and later): they live in the host's native parameter.
using System;

namespace Autodesk.Revit.DB
{
    public partial class Parameter
    {
        public ForgeTypeId GetTypeId() => throw new NotSupportedException("Parameters live in the host's native element.");
    }

    public partial class FamilyParameter
    {
        public Definition Definition => throw new NotSupportedException("Family parameters live in the host's native family.");

        public ForgeTypeId GetUnitTypeId() => throw new NotSupportedException("Family parameters live in the host's native family.");
    }
}
