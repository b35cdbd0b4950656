// Stands in for the CAD host's family parameter edits (Autodesk.Revit.DB.FamilyManager, the 2016
// API forms). The parameters live in the host's native family document, absent here.

namespace Autodesk.Revit.DB
{
    public partial class FamilyManager
    {
        /// <summary> The indexed property Parameter by name, as callers that name it call it. </summary>
        public FamilyParameter get_Parameter(string parameterName) => this[parameterName];

        public FamilyParameter AddParameter(ExternalDefinition familyDefinition, BuiltInParameterGroup parameterGroup, bool isInstance) => throw NativeFamily();
        public FamilyParameter ReplaceParameter(FamilyParameter currentParameter, ExternalDefinition familyDefinition, BuiltInParameterGroup parameterGroup, bool isInstance) => throw NativeFamily();
        public FamilyParameter ReplaceParameter(FamilyParameter currentParameter, string parameterName, BuiltInParameterGroup parameterGroup, bool isInstance) => throw NativeFamily();
        public FamilyParameter AddParameter(string parameterName, ForgeTypeId groupTypeId, ForgeTypeId specTypeId, bool isInstance) => throw NativeFamily();
        public FamilyParameter AddParameter(ExternalDefinition familyDefinition, ForgeTypeId groupTypeId, bool isInstance) => throw NativeFamily();
        public FamilyParameter ReplaceParameter(FamilyParameter currentParameter, ExternalDefinition familyDefinition, ForgeTypeId groupTypeId, bool isInstance) => throw NativeFamily();
        public FamilyParameter ReplaceParameter(FamilyParameter currentParameter, string parameterName, ForgeTypeId groupTypeId, bool isInstance) => throw NativeFamily();
    }
}
