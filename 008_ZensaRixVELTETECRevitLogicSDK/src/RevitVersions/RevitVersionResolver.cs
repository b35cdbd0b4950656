/*
 * Chooses, on every call, between the legacy ValteVio2016.Revit2016 wrappers and the Relevant
 * wrappers. It reads the running Revit version from the document's Application and passes it
 * through FirstInt. The cut-off year depends on the feature: 2019 for graphic overrides and
 * parameter filter elements, 2022 for adding family parameters, 2023 for filter rules and 2018 for
 * sheet annotations. Some checks read VersionName and others VersionNumber, so the branches only
 * agree if FirstInt gives the same year for both strings. In most methods the Document is used
 * only to read the version; the other arguments pass straight to the chosen wrapper.
 */
using System.Collections.Generic;

using ZensaRix.VELTETEC.Logic.SDK;
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters;

namespace ZensaRix.VELTETEC.Revit.Logic.SDK.RevitVersions
{
    public static class RevitVersionResolver
    {
        /// <summary>
        /// All three methods make the same check. A FirstInt result below 2019 goes to the legacy
        /// wrappers, and anything else goes to Relevant.Revit2019. For example, 2018 takes the
        /// legacy path and 2019 the newer one.
        /// </summary>
        public static class OverrideGraphicSettings
        {
            public static void SetSurfaceForegroundPatternVisible(Document document, Autodesk.Revit.DB.OverrideGraphicSettings graphicSettings, bool fillPatternVisible)
            {
                if (document.Application.VersionName.FirstInt() < 2019)
                    ValteVio2016.Revit2016.OverrideGraphicSettings.SetSurfaceForegroundPatternVisible(graphicSettings, fillPatternVisible);
                else
                    Relevant.Revit2019.OverrideGraphicSettings.SetSurfaceForegroundPatternVisible(graphicSettings, fillPatternVisible);
            }

            public static void SetSurfaceForegroundPatternColor(Document document, Autodesk.Revit.DB.OverrideGraphicSettings graphicSettings, Color color)
            {
                if (document.Application.VersionName.FirstInt() < 2019)
                    ValteVio2016.Revit2016.OverrideGraphicSettings.SetSurfaceForegroundPatternColor(graphicSettings, color);
                else
                    Relevant.Revit2019.OverrideGraphicSettings.SetSurfaceForegroundPatternColor(graphicSettings, color);
            }

            /// <summary>
            /// Only the pattern element's Id is passed on, so solidPattern must not be null or
            /// reading Id throws.
            /// </summary>
            public static void SetSurfaceForegroundPatternId(Document document, Autodesk.Revit.DB.OverrideGraphicSettings graphicSettings, FillPatternElement solidPattern)
            {
                if (document.Application.VersionName.FirstInt() < 2019)
                    ValteVio2016.Revit2016.OverrideGraphicSettings.SetSurfaceForegroundPatternId(graphicSettings, solidPattern.Id);
                else
                    Relevant.Revit2019.OverrideGraphicSettings.SetSurfaceForegroundPatternId(graphicSettings, solidPattern.Id);
            }
        }

        public static class Parameters
        {
            /// <summary>
            /// This check reads VersionNumber, unlike the graphics and filter methods, which read
            /// VersionName. Below 2022 the legacy wrapper receives the group and type proxies cast
            /// to plain int values. Otherwise FamilyParameterRevit2022 converts them through
            /// ForgeConverter. For example, a FirstInt result of 2021 takes the int path and 2022
            /// the converter path.
            /// </summary>
            public static Autodesk.Revit.DB.FamilyParameter AddFamilyParameter(Document familyDocument, string parameterName, ParameterGroupProxy parameterGroup, ParameterTypeProxy parameterType, bool isInstance)
            {
                if (familyDocument.Application.VersionNumber.FirstInt() < 2022)
                    return ValteVio2016.Revit2016.AddFamilyParameter(
                        familyDocument.FamilyManager, parameterName, (int)parameterGroup, (int)parameterType, isInstance);
                else
                    return FamilyParameterRevit2022(familyDocument.FamilyManager, parameterName, parameterGroup, parameterType, isInstance);
            }

            /// <summary>
            /// Shared-parameter version with the same 2022 threshold. The newer path calls
            /// Relevant.Revit2022.FamilyManager.AddParameter directly rather than a private helper.
            /// </summary>
            public static Autodesk.Revit.DB.FamilyParameter AddFamilyParameter(Document familyDocument, ExternalDefinition externalDefinition, ParameterGroupProxy builtInParameterGroup, bool isInstance)
            {
                if (familyDocument.Application.VersionNumber.FirstInt() < 2022)
                    return ValteVio2016.Revit2016.FamilyManager.AddParameter(
                        familyDocument.FamilyManager, externalDefinition, (int)builtInParameterGroup, isInstance);
                else
                    return Relevant.Revit2022.FamilyManager.AddParameter(familyDocument.FamilyManager, externalDefinition, builtInParameterGroup, isInstance);
            }

            /// <summary>
            /// Performs the same steps as the name overload of
            /// Relevant.Revit2022.FamilyManager.AddParameter. It takes the proxies group first and
            /// type second, matching the order AddFamilyParameter receives them.
            /// </summary>
            private static Autodesk.Revit.DB.FamilyParameter FamilyParameterRevit2022(Autodesk.Revit.DB.FamilyManager familyManager, string parameterName, ParameterGroupProxy parameterGroup, ParameterTypeProxy parameterType, bool isInstance)
            {
                var groupId = ForgeConverter.GetGroupId(parameterGroup);
                var typeId = ForgeConverter.GetParameterTypesId(parameterType);

                return familyManager.AddParameter(parameterName, groupId, typeId, isInstance);
            }
        }

        public static class ParameterFilterElement
        {
            /// <summary>
            /// Tests for 2019 or later with the newer branch first; it is the same threshold as the
            /// graphics methods, written the other way round. The IList of category ids fits the
            /// Revit2019 wrapper's ICollection parameter, and on that path the rules become one
            /// ElementParameterFilter.
            /// </summary>
            public static Autodesk.Revit.DB.ParameterFilterElement Create(
                Document document, string name, IList<ElementId> idsCategories, IList<FilterRule> rules)
            {
                return document.Application.VersionName.FirstInt() >= 2019
                    ? Relevant.Revit2019.ParameterFilterElement.Create(document, name, idsCategories, rules)
                    : ValteVio2016.Revit2016.ParameterFilterElement.Create(document, name, idsCategories, rules);
            }
        }

        /// <summary>
        /// Every method compares FirstInt of VersionName against 2023: 2023 and later use
        /// Relevant.Revit2023, earlier versions use the legacy wrappers. The version is read again
        /// on each call. The name argument is passed through as the value the rule compares
        /// against. For example, CreateContainsRule(document, id, "abc") builds a rule matching
        /// values that contain abc.
        /// </summary>
        public static class ParameterFilterRuleFactory
        {
            public static FilterRule CreateEqualsRule(Document document, ElementId elementId,
                string name)
            {
                return document.Application.VersionName.FirstInt() >= 2023
                    ? Relevant.Revit2023.ParameterFilterRuleFactory.CreateEqualsRule(elementId, name)
                    : ValteVio2016.Revit2016.ParameterFilterRuleFactory.CreateEqualsRule(elementId, name);
            }

            public static FilterRule CreateNotEqualsRule(Document document, ElementId elementId,
                string name)
            {
                return document.Application.VersionName.FirstInt() >= 2023
                    ? Relevant.Revit2023.ParameterFilterRuleFactory.CreateNotEqualsRule(elementId, name)
                    : ValteVio2016.Revit2016.ParameterFilterRuleFactory.CreateNotEqualsRule(elementId, name);
            }

            public static FilterRule CreateGreaterRule(Document document, ElementId elementId,
                string name)
            {
                return document.Application.VersionName.FirstInt() >= 2023
                    ? Relevant.Revit2023.ParameterFilterRuleFactory.CreateGreaterRule(elementId, name)
                    : ValteVio2016.Revit2016.ParameterFilterRuleFactory.CreateGreaterRule(elementId, name);
            }

            public static FilterRule CreateGreaterOrEqualRule(Document document, ElementId elementId,
                string name)
            {
                return document.Application.VersionName.FirstInt() >= 2023
                    ? Relevant.Revit2023.ParameterFilterRuleFactory.CreateGreaterOrEqualRule(elementId, name)
                    : ValteVio2016.Revit2016.ParameterFilterRuleFactory.CreateGreaterOrEqualRule(elementId, name);
            }

            public static FilterRule CreateLessRule(Document document, ElementId elementId,
                string name)
            {
                return document.Application.VersionName.FirstInt() >= 2023
                    ? Relevant.Revit2023.ParameterFilterRuleFactory.CreateLessRule(elementId, name)
                    : ValteVio2016.Revit2016.ParameterFilterRuleFactory.CreateLessRule(elementId, name);
            }

            public static FilterRule CreateLessOrEqualRule(Document document, ElementId elementId,
                string name)
            {
                return document.Application.VersionName.FirstInt() >= 2023
                    ? Relevant.Revit2023.ParameterFilterRuleFactory.CreateLessOrEqualRule(elementId, name)
                    : ValteVio2016.Revit2016.ParameterFilterRuleFactory.CreateLessOrEqualRule(elementId, name);
            }

            public static FilterRule CreateContainsRule(Document document, ElementId elementId,
                string name)
            {
                return document.Application.VersionName.FirstInt() >= 2023
                    ? Relevant.Revit2023.ParameterFilterRuleFactory.CreateContainsRule(elementId, name)
                    : ValteVio2016.Revit2016.ParameterFilterRuleFactory.CreateContainsRule(elementId, name);
            }

            public static FilterRule CreateNotContainsRule(Document document, ElementId elementId,
                string name)
            {
                return document.Application.VersionName.FirstInt() >= 2023
                    ? Relevant.Revit2023.ParameterFilterRuleFactory.CreateNotContainsRule(elementId, name)
                    : ValteVio2016.Revit2016.ParameterFilterRuleFactory.CreateNotContainsRule(elementId, name);
            }

            /// <summary>
            /// Dispatched exactly like the other rule methods; on the newer path it ends in Revit's
            /// CreateBeginsWithRule.
            /// </summary>
            public static FilterRule CreateBeginsWithRule(Document document, ElementId elementId,
                string name)
            {
                return document.Application.VersionName.FirstInt() >= 2023
                    ? Relevant.Revit2023.ParameterFilterRuleFactory.CreateBeginsWithRule(elementId, name)
                    : ValteVio2016.Revit2016.ParameterFilterRuleFactory.CreateBeginsWithRule(elementId, name);
            }

        }

        public class ViewSheet
        {
            /// <summary>
            /// This check reads VersionNumber. Below 2018 it delegates to the legacy helper. From
            /// 2018 on, it asks Revit for the element ids that depend on the sheet and belong to
            /// the Generic Annotations category.
            /// </summary>
            public static IEnumerable<ElementId> GetGenericAnnotationElements(Autodesk.Revit.DB.ViewSheet viewSheet)
            {
                if (viewSheet.Document.Application.VersionNumber.FirstInt() < 2018)
                {
                    return ValteVio2016.Revit2016.GetGenericAnnotationElements(viewSheet);
                }
                else
                {
                    // The category filter is applied inside GetDependentElements, so only matching
                    // ids are returned instead of being filtered afterwards.
                    return viewSheet.GetDependentElements(new ElementCategoryFilter(BuiltInCategory.OST_GenericAnnotation));
                }
            }
        }
    }
}
