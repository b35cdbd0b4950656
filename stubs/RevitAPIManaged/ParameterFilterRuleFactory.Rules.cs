// Stands in for the CAD host's string filter rules (Autodesk.Revit.DB.ParameterFilterRuleFactory,
// the 2016 API). A rule wraps the host's native rule evaluator, absent here.
using System;

namespace Autodesk.Revit.DB
{
    public partial class ParameterFilterRuleFactory
    {
        private static FilterRule Native() => throw new NotSupportedException("A filter rule is made by the host's native core.");

        public static FilterRule CreateEqualsRule(ElementId parameter, string value, bool caseSensitive) => Native();
        public static FilterRule CreateNotEqualsRule(ElementId parameter, string value, bool caseSensitive) => Native();
        public static FilterRule CreateGreaterRule(ElementId parameter, string value, bool caseSensitive) => Native();
        public static FilterRule CreateGreaterOrEqualRule(ElementId parameter, string value, bool caseSensitive) => Native();
        public static FilterRule CreateLessRule(ElementId parameter, string value, bool caseSensitive) => Native();
        public static FilterRule CreateLessOrEqualRule(ElementId parameter, string value, bool caseSensitive) => Native();
        public static FilterRule CreateBeginsWithRule(ElementId parameter, string value, bool caseSensitive) => Native();
        public static FilterRule CreateContainsRule(ElementId parameter, string value, bool caseSensitive) => Native();
        public static FilterRule CreateNotContainsRule(ElementId parameter, string value, bool caseSensitive) => Native();
        public static FilterRule CreateEqualsRule(ElementId parameter, string value) => Native();
        public static FilterRule CreateEqualsRule(ElementId parameter, int value) => Native();
        public static FilterRule CreateNotEqualsRule(ElementId parameter, string value) => Native();
        public static FilterRule CreateGreaterRule(ElementId parameter, string value) => Native();
        public static FilterRule CreateGreaterOrEqualRule(ElementId parameter, string value) => Native();
        public static FilterRule CreateLessRule(ElementId parameter, string value) => Native();
        public static FilterRule CreateLessOrEqualRule(ElementId parameter, string value) => Native();
        public static FilterRule CreateBeginsWithRule(ElementId parameter, string value) => Native();
        public static FilterRule CreateContainsRule(ElementId parameter, string value) => Native();
        public static FilterRule CreateNotContainsRule(ElementId parameter, string value) => Native();
    }
}
