/*
 * Exposes Revit 2016 API calls as static helpers that take plain ints for enum arguments and
 * forward each call straight to the matching Revit method. The nested classes mirror Revit API
 * type names so callers can use the same call shape across versions. Ints are cast to
 * BuiltInParameterGroup or ParameterType without range checks, so callers must pass valid enum
 * values. No state is kept between calls. Calls that change the document need an open Revit
 * transaction, and none is started here.
 */
using System.Linq;
using Autodesk.Revit.DB;

namespace ZensaRix.VELTETEC.Revit.Logic.SDK.ValteVio2016
{
    public class Revit2016
    {
        /// <summary>
        /// Totals are turned on only when the field reports it can be totalled. Otherwise the field
        /// is left as it was, and no error is raised.
        /// </summary>
        public static void SetScheduleFieldTotal(ScheduleField scheduleField)
        {
            if (scheduleField.CanTotal())
            {
                scheduleField.HasTotals = true;
            }
        }

        /// <summary>
        /// Returns the ids of generic annotations whose owner view is this sheet, which are
        /// annotations drawn on the sheet itself. The collector scans the whole document and
        /// filters by owner view in LINQ, so cost grows with the number of generic annotations in
        /// the document. If none match, the list is empty.
        /// </summary>
        public static System.Collections.Generic.List<ElementId> GetGenericAnnotationElements(ViewSheet viewSheet)
        {
            return new FilteredElementCollector(viewSheet.Document)
                .OfCategory(BuiltInCategory.OST_GenericAnnotation)
                .Where(n => n.OwnerViewId == viewSheet.Id)
                .Select(n => n.Id)
                .ToList();
        }

        /// <summary>
        /// Takes the group before the type, while FamilyManager.AddParameter below takes the type
        /// before the group. Mixing up the two orders casts each int to the wrong enum without any
        /// warning.
        /// </summary>
        public static FamilyParameter AddFamilyParameter(Autodesk.Revit.DB.FamilyManager familyManager, string parameterName, int builtInParameterGroup, int parameterType, bool isInstance)
        {
            return familyManager.AddParameter(parameterName, (BuiltInParameterGroup)builtInParameterGroup, (ParameterType)parameterType, isInstance);
        }

        #region FamilyManager

        public static class FamilyManager
        {
            /// <summary>
            /// Here parameterType comes before builtInParameterGroup, the reverse of
            /// AddFamilyParameter above.
            /// </summary>
            public static FamilyParameter AddParameter(Autodesk.Revit.DB.FamilyManager familyManager, string parameterName, int parameterType, int builtInParameterGroup, bool isInstance)
            {
                return familyManager.AddParameter(parameterName, (BuiltInParameterGroup)builtInParameterGroup, (ParameterType)parameterType, isInstance);
            }

            /// <summary>
            /// Adds a shared parameter from an external definition. The definition supplies name
            /// and type, so only group and instance/type binding are passed.
            /// </summary>
            public static FamilyParameter AddParameter(Autodesk.Revit.DB.FamilyManager familyManager, ExternalDefinition externalDefinition, int builtInParameterGroup, bool isInstance)
            {
                return familyManager.AddParameter(externalDefinition, (BuiltInParameterGroup)builtInParameterGroup, isInstance);
            }

            /// <summary>
            /// Swaps an existing family parameter for the shared parameter described by
            /// externalDefinition.
            /// </summary>
            public static FamilyParameter ReplaceParameter(Autodesk.Revit.DB.FamilyManager familyManager, FamilyParameter familyParameter, ExternalDefinition externalDefinition, int builtInParameterGroup, bool isInstance)
            {
                return familyManager.ReplaceParameter(familyParameter, externalDefinition, (BuiltInParameterGroup)builtInParameterGroup, isInstance);
            }

            /// <summary>
            /// Replaces the parameter with a new family parameter named parameterName, keeping the
            /// given group and binding.
            /// </summary>
            public static FamilyParameter ReplaceParameter(Autodesk.Revit.DB.FamilyManager familyManager, FamilyParameter familyParameter, string parameterName, int builtInParameterGroup, bool isInstance)
            {
                return familyManager.ReplaceParameter(familyParameter, parameterName, (BuiltInParameterGroup)builtInParameterGroup, isInstance);
            }
        }

        #endregion

        #region OverrideGraphicSettings

        public class OverrideGraphicSettings
        {
            /// <summary>
            /// The surface foreground names map onto Revit 2016's projection fill setters: color
            /// here, then pattern id and visibility below.
            /// </summary>
            public static void SetSurfaceForegroundPatternColor(Autodesk.Revit.DB.OverrideGraphicSettings overrideGraphicSettings, Color color)
            {
                overrideGraphicSettings.SetProjectionFillColor(color);
            }

            public static void SetSurfaceForegroundPatternId(Autodesk.Revit.DB.OverrideGraphicSettings overrideGraphicSettings, ElementId elementId)
            {
                overrideGraphicSettings.SetProjectionFillPatternId(elementId);
            }

            public static void SetSurfaceForegroundPatternVisible(Autodesk.Revit.DB.OverrideGraphicSettings overrideGraphicSettings, bool fillPatternVisible)
            {
                overrideGraphicSettings.SetProjectionFillPatternVisible(fillPatternVisible);
            }
        }

        #endregion

        #region ParameterFilterElement

        public class ParameterFilterElement
        {
            public static Autodesk.Revit.DB.ParameterFilterElement Create(Autodesk.Revit.DB.Document document, string name, System.Collections.Generic.ICollection<ElementId> idsCategories, System.Collections.Generic.IList<FilterRule> rules)
            {
                return Autodesk.Revit.DB.ParameterFilterElement.Create(document, name, idsCategories, rules);
            }
        }

        #endregion

        #region ParameterFilterRuleFactory

        public class ParameterFilterRuleFactory
        {
            /// <summary>
            /// Every rule in this factory passes false for case sensitivity, so string matching
            /// ignores case.
            /// </summary>
            public static FilterRule CreateEqualsRule(ElementId parameter, string value)
            {
                return Autodesk.Revit.DB.ParameterFilterRuleFactory.CreateEqualsRule(parameter, value, false);
            }

            public static FilterRule CreateNotEqualsRule(ElementId parameter, string value)
            {
                return Autodesk.Revit.DB.ParameterFilterRuleFactory.CreateNotEqualsRule(parameter, value, false);
            }

            /// <summary>
            /// Ordering rules use the string overload, so the value is compared as text rather than
            /// as a number.
            /// </summary>
            public static FilterRule CreateGreaterRule(ElementId parameter, string value)
            {
                return Autodesk.Revit.DB.ParameterFilterRuleFactory.CreateGreaterRule(parameter, value, false);
            }

            public static FilterRule CreateGreaterOrEqualRule(ElementId parameter, string value)
            {
                return Autodesk.Revit.DB.ParameterFilterRuleFactory.CreateGreaterOrEqualRule(parameter, value, false);
            }

            public static FilterRule CreateLessRule(ElementId parameter, string value)
            {
                return Autodesk.Revit.DB.ParameterFilterRuleFactory.CreateLessRule(parameter, value, false);
            }

            public static FilterRule CreateLessOrEqualRule(ElementId parameter, string value)
            {
                return Autodesk.Revit.DB.ParameterFilterRuleFactory.CreateLessOrEqualRule(parameter, value, false);
            }

            public static FilterRule CreateBeginsWithRule(ElementId parameter, string value)
            {
                return Autodesk.Revit.DB.ParameterFilterRuleFactory.CreateBeginsWithRule(parameter, value, false);
            }

            public static FilterRule CreateContainsRule(ElementId parameter, string value)
            {
                return Autodesk.Revit.DB.ParameterFilterRuleFactory.CreateContainsRule(parameter, value, false);
            }

            public static FilterRule CreateNotContainsRule(ElementId parameter, string value)
            {
                return Autodesk.Revit.DB.ParameterFilterRuleFactory.CreateNotContainsRule(parameter, value, false);
            }
        }

        #endregion
    }
}
