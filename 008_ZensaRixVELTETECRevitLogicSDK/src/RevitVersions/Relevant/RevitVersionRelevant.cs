/*
 * Thin wrappers around Revit API calls, grouped into nested classes named after Revit release
 * years. RevitVersionResolver's version checks route some of its calls here. Most methods forward
 * their arguments unchanged to the Revit member of the same name. The methods that take
 * ParameterGroupProxy or ParameterTypeProxy first convert them through ForgeConverter into the
 * identifiers Revit expects. The Parameters readers go the other way, turning a definition's
 * identifiers back into proxies. Every method is static and keeps no state, working only on the
 * objects passed in.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters;

namespace ZensaRix.VELTETEC.Revit.Logic.SDK.RevitVersions.Relevant
{
    public static class Revit2019
    {
        /// <summary>
        /// Each method calls the same-named setter on the OverrideGraphicSettings instance it is
        /// given, so it changes the caller's object in place instead of returning a new one.
        /// </summary>
        public class OverrideGraphicSettings
        {
            public static void SetSurfaceForegroundPatternVisible(Autodesk.Revit.DB.OverrideGraphicSettings overrideGraphicSettings, bool fillPatternVisible)
            {
                overrideGraphicSettings.SetSurfaceForegroundPatternVisible(fillPatternVisible);
            }

            public static void SetSurfaceForegroundPatternColor(Autodesk.Revit.DB.OverrideGraphicSettings overrideGraphicSettings, Color color)
            {
                overrideGraphicSettings.SetSurfaceForegroundPatternColor(color);
            }

            public static void SetSurfaceForegroundPatternId(Autodesk.Revit.DB.OverrideGraphicSettings overrideGraphicSettings, ElementId elementId)
            {
                overrideGraphicSettings.SetSurfaceForegroundPatternId(elementId);
            }
        }

        public static class ParameterFilterElement
        {
            /// <summary>
            /// Puts all rules into one ElementParameterFilter, because this Create overload takes
            /// an element filter rather than a rule list. An element therefore has to pass every
            /// rule to match.
            /// </summary>
            public static Autodesk.Revit.DB.ParameterFilterElement Create(Document document, string name, ICollection<ElementId> idsCategories, IList<FilterRule> rules)
            {
                return Autodesk.Revit.DB.ParameterFilterElement
                    .Create(document, name, idsCategories, new ElementParameterFilter(rules));
            }
        }
    }

    public static class Revit2022
    {
        public static class FamilyManager
        {
            /// <summary>
            /// Both proxies go through ForgeConverter, and only the resulting group id and type id
            /// reach FamilyManager.AddParameter. Like any model change, it needs an open
            /// transaction in the family document.
            /// </summary>
            public static Autodesk.Revit.DB.FamilyParameter AddParameter(Autodesk.Revit.DB.FamilyManager familyManager, string parameterName, ParameterTypeProxy parameterType, ParameterGroupProxy parameterGroup, bool isInstance)
            {
                var groupId = ForgeConverter.GetGroupId(parameterGroup);
                var typeId = ForgeConverter.GetParameterTypesId(parameterType);
                return familyManager.AddParameter(parameterName, groupId, typeId, isInstance);
            }

            /// <summary>
            /// Shared-parameter variant: the data type comes from the ExternalDefinition, so only
            /// the group needs converting.
            /// </summary>
            public static Autodesk.Revit.DB.FamilyParameter AddParameter(Autodesk.Revit.DB.FamilyManager familyManager, ExternalDefinition externalDefinition, ParameterGroupProxy parameterGroup, bool isInstance)
            {
                var groupId = ForgeConverter.GetGroupId(parameterGroup);
                return familyManager.AddParameter(externalDefinition, groupId, isInstance);
            }
        }

        public static class Parameters
        {
            /// <summary>
            /// Reads the group identifier from Definition.GetGroupTypeId and hands it to
            /// ForgeConverter to get a ParameterGroupProxy back.
            /// </summary>
            public static ParameterGroupProxy GetParameterGroup(Parameter parameter)
            {
                return ForgeConverter.GetParameterGroup(parameter.Definition.GetGroupTypeId());
            }

            public static ParameterTypeProxy GetParameterType(Parameter parameter)
            {
                return ForgeConverter.GetParameterType(parameter.Definition.GetDataType());
            }

            /// <summary>
            /// Same as the Parameter overload, reading from a FamilyParameter's definition instead.
            /// </summary>
            public static ParameterGroupProxy GetParameterGroup(FamilyParameter parameter)
            {
                return ForgeConverter.GetParameterGroup(parameter.Definition.GetGroupTypeId());
            }

            /// <summary>
            /// Reads the definition's GetDataType, as the Parameter overload does. Both results go
            /// through the same converter.
            /// </summary>
            public static ParameterTypeProxy GetParameterType(FamilyParameter parameter)
            {
                return ForgeConverter.GetParameterType(parameter.Definition.GetDataType());
            }
        }
    }

    public static class Revit2023
    {
        /// <summary>
        /// Each method forwards the parameter id and a string value to the Revit factory method of
        /// the same name, with no case-sensitivity argument. The methods in the first region also
        /// take a string, so the rules they build compare the parameter as text.
        /// </summary>
        public static class ParameterFilterRuleFactory
        {
#region Non-String Comparison Rules

            public static FilterRule CreateEqualsRule(ElementId parameter, string value)
            {
                return Autodesk.Revit.DB.ParameterFilterRuleFactory.CreateEqualsRule(parameter, value);
            }

            public static FilterRule CreateNotEqualsRule(ElementId parameter, string value)
            {
                return Autodesk.Revit.DB.ParameterFilterRuleFactory.CreateNotEqualsRule(parameter, value);
            }

            public static FilterRule CreateGreaterRule(ElementId parameter, string value)
            {
                return Autodesk.Revit.DB.ParameterFilterRuleFactory.CreateGreaterRule(parameter, value);
            }

            public static FilterRule CreateGreaterOrEqualRule(ElementId parameter, string value)
            {
                return Autodesk.Revit.DB.ParameterFilterRuleFactory.CreateGreaterOrEqualRule(parameter, value);
            }

            public static FilterRule CreateLessRule(ElementId parameter, string value)
            {
                return Autodesk.Revit.DB.ParameterFilterRuleFactory.CreateLessRule(parameter, value);
            }

            public static FilterRule CreateLessOrEqualRule(ElementId parameter, string value)
            {
                return Autodesk.Revit.DB.ParameterFilterRuleFactory.CreateLessOrEqualRule(parameter, value);
            }

#endregion

#region String Comparison Rules

            public static FilterRule CreateBeginsWithRule(ElementId parameter, string value)
            {
                return Autodesk.Revit.DB.ParameterFilterRuleFactory.CreateBeginsWithRule(parameter, value);
            }

            public static FilterRule CreateContainsRule(ElementId parameter, string value)
            {
                return Autodesk.Revit.DB.ParameterFilterRuleFactory.CreateContainsRule(parameter, value);
            }

            public static FilterRule CreateNotContainsRule(ElementId parameter, string value)
            {
                return Autodesk.Revit.DB.ParameterFilterRuleFactory.CreateNotContainsRule(parameter, value);
            }

#endregion
        }
    }

    public static class Revit2024
    {
        /// <summary>
        /// Converts between a long and an ElementId in both directions. For example,
        /// NewElementId(12345) gives an id whose GetValue returns 12345.
        /// </summary>
        public static class ElementId
        { 
            public static Autodesk.Revit.DB.ElementId NewElementId(long id)
            {
                return new Autodesk.Revit.DB.ElementId(id);
            }

            public static long GetValue(Autodesk.Revit.DB.ElementId elementId)
            {
                return elementId.Value;
            }
        }

        public static class FamilyManager
        {
            /// <summary>
            /// Swaps an existing family parameter for a shared one described by the
            /// ExternalDefinition, placed in the converted group. Callers should keep using the
            /// FamilyParameter this returns.
            /// </summary>
            public static Autodesk.Revit.DB.FamilyParameter ReplaceParameter(Autodesk.Revit.DB.FamilyManager familyManager,
                Autodesk.Revit.DB.FamilyParameter familyParameter, ExternalDefinition externalDefinition,
                ParameterGroupProxy parameterGroup, bool isInstance)
            {
                var groupId = ForgeConverter.GetGroupId(parameterGroup);
                return familyManager.ReplaceParameter(familyParameter, externalDefinition, groupId, isInstance);
            }

            /// <summary>
            /// Name-based variant: replaces the parameter with a family parameter of the given
            /// name, converting the group the same way.
            /// </summary>
            public static Autodesk.Revit.DB.FamilyParameter ReplaceParameter(Autodesk.Revit.DB.FamilyManager familyManager,
                Autodesk.Revit.DB.FamilyParameter familyParameter, string parameterName, ParameterGroupProxy parameterGroup,
                bool isInstance)
            {
                var groupId = ForgeConverter.GetGroupId(parameterGroup);
                return familyManager.ReplaceParameter(familyParameter, parameterName, groupId, isInstance);
            }
        }
    }
}
