// Stands in for the CAD host's family parameters, types and their values (Autodesk.Revit.DB.
// FamilyParameter, FamilyType, FamilyManager): a parameter keeps its kind, formula and guid, a
// type its values by parameter; the manager's current type and parameter list are kept.
// Changing the family's parameters is the host's native family document's work.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class FamilyParameter
    {
        public bool IsInstance { get; internal set; }

        public bool IsShared { get; internal set; }

        public Guid GUID { get; internal set; }

        public string Formula { get; internal set; }

        public StorageType StorageType { get; internal set; }

        public ParameterSet AssociatedParameters { get; internal set; } = new ParameterSet();
    }

    public partial class FamilyType
    {
        internal Dictionary<FamilyParameter, object> Values { get; } = new Dictionary<FamilyParameter, object>();

        public string Name { get; internal set; }

        public string AsString(FamilyParameter familyParameter) => Values.TryGetValue(familyParameter, out var value) ? value as string : null;
    }

    public partial class FamilyManager
    {
        private static Exception NativeFamily() => new NotSupportedException("Family parameters live in the host's native family document.");

        internal List<FamilyParameter> ParameterList { get; } = new List<FamilyParameter>();

        public FamilyType CurrentType { get; set; }

        public FamilyParameter get_Parameter(BuiltInParameter parameterId) => throw NativeFamily();

        public IList<FamilyParameter> GetParameters() => new List<FamilyParameter>(ParameterList);

        public void Set(FamilyParameter familyParameter, int value) => throw NativeFamily();

        public void Set(FamilyParameter familyParameter, double value) => throw NativeFamily();

        public void SetFormula(FamilyParameter familyParameter, string formula) => throw NativeFamily();

        public void MakeType(FamilyParameter familyParameter) => throw NativeFamily();

        public void MakeInstance(FamilyParameter familyParameter) => throw NativeFamily();

        public void RemoveParameter(FamilyParameter familyParameter) => throw NativeFamily();

        public void AssociateElementParameterToFamilyParameter(Parameter elementParameter, FamilyParameter familyParameter) => throw NativeFamily();
    }

    public partial class Family
    {
        public bool IsEditable { get; internal set; } = true;
    }
}
