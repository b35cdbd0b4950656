using Autodesk.Revit.DB;

namespace ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters.Shared
{
    /// <summary> A shared parameter to bind to the project's elements of one category. </summary>
    public class ProjectSharedParameter
    {
        public ProjectSharedParameter(BaseSharedParameterDefinition definition, BuiltInCategory category)
        {
            Definition = definition;
            Category = category;
        }

        public BaseSharedParameterDefinition Definition { get; }

        public BuiltInCategory Category { get; }
    }
}
