// Stands in for the CAD host's family parameter edits (Autodesk.Revit.DB.FamilyManager, the 2016
// API forms). The parameters live in the host's native family document, absent here.
using System;

namespace Autodesk.Revit.DB
{
    public partial class FamilyManager
    {
        private static FamilyParameter Native() => throw new NotSupportedException("Family parameters live in the host's native family document.");

        /// <summary> The indexed property Parameter by name, as callers that name it call it. </summary>
        public FamilyParameter get_Parameter(string parameterName) => this[parameterName];

        public FamilyParameter AddParameter(ExternalDefinition familyDefinition, BuiltInParameterGroup parameterGroup, bool isInstance) => Native();
        public FamilyParameter ReplaceParameter(FamilyParameter currentParameter, ExternalDefinition familyDefinition, BuiltInParameterGroup parameterGroup, bool isInstance) => Native();
        public FamilyParameter ReplaceParameter(FamilyParameter currentParameter, string parameterName, BuiltInParameterGroup parameterGroup, bool isInstance) => Native();
        public FamilyParameter AddParameter(string parameterName, ForgeTypeId groupTypeId, ForgeTypeId specTypeId, bool isInstance) => Native();
        public FamilyParameter AddParameter(ExternalDefinition familyDefinition, ForgeTypeId groupTypeId, bool isInstance) => Native();
        public FamilyParameter ReplaceParameter(FamilyParameter currentParameter, ExternalDefinition familyDefinition, ForgeTypeId groupTypeId, bool isInstance) => Native();
        public FamilyParameter ReplaceParameter(FamilyParameter currentParameter, string parameterName, ForgeTypeId groupTypeId, bool isInstance) => Native();
    }
}
