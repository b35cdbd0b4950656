/*
 * Queries a Revit document for cable trays, their types, fitting families and symbols, families,
 * levels, schedules and sheets, each through a FilteredElementCollector. The list-returning
 * methods catch any exception, log it through Logger and return an empty list, except GetFamily
 * and GetLevels, which return null. The IEnumerable helpers have no catch and no ToList, so the
 * document is read only when the caller enumerates the result, and errors reach that caller.
 * Overloads without a document argument read ProcessingDocument.CurrentDocument at call time.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Logic.SDK.Comparers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZensaRix.VELTETEC.Revit.Logic.SDK
{
    /// <summary>
    /// Only GetCableTraysVeltetec, GetFamily and the Document overload of GetFamilies are extension
    /// methods; the rest must be called through the class.
    /// </summary>
    public static class FilterElementCollector
    {
        /// <summary>
        /// Returns tray instances whose type has "veltetec" anywhere in its Uniformat code, in any
        /// letter case.
        /// </summary>
        public static List<CableTray> GetCableTraysVeltetec(this Document doc)
        {
            try
            {
                // The category filter narrows to tray elements, the instance filter drops tray
                // types, and OfType keeps CableTray objects before the Uniformat test runs.
                var cableTrays
                    = new global::Autodesk.Revit.DB.FilteredElementCollector(doc)
                        .OfCategory(BuiltInCategory.OST_CableTray)
                        .WhereElementIsNotElementType()
                        .OfType<CableTray>()
                        .Where(n =>
                        {
                            // The Uniformat code is read from the type, not the instance, so each
                            // tray's type element is fetched; if no element is found, the
                            // null-conditional chain rejects the tray.
                            var type = doc.GetElement(n.GetTypeId());
                            var parameter = type?.get_Parameter(BuiltInParameter.UNIFORMAT_CODE);
                            // Example: a type code "XX-VelteTec-01" lowercases to
                            // "xx-veltetec-01", which contains the token, so the tray is kept; a
                            // missing parameter or null string falls through to false.
                            return parameter?.AsString()?.ToLower().Contains("veltetec") ?? false;
                        })
                        .ToList();

                return cableTrays;
            }
            catch (Exception exception)
            {
                // An error is logged and returned as an empty list, so callers cannot tell a
                // failure from a model with no matching trays.
                Logger.Error(exception);
                return new List<CableTray>();
            }
        }

        /// <summary>
        /// Applies the same Uniformat substring test directly to tray types, which
        /// WhereElementIsElementType selects.
        /// </summary>
        public static List<CableTrayType> GetCableTrayTypesVeltetec(Document doc)
        {
            try
            {
                var cableTrayTypes
                    = new global::Autodesk.Revit.DB.FilteredElementCollector(doc)
                        .OfCategory(BuiltInCategory.OST_CableTray)
                        .WhereElementIsElementType()
                        .OfType<CableTrayType>()
                        .Where(n =>
                        {
                            var parameter = n.get_Parameter(BuiltInParameter.UNIFORMAT_CODE);
                            return parameter?.AsString()?.ToLower().Contains("veltetec") ?? false;
                        })
                        .ToList();

                return cableTrayTypes;
            }
            catch (Exception exception)
            {
                Logger.Error(exception);
                return new List<CableTrayType>();
            }
        }

        /// <summary>
        /// Returns families in the cable tray fitting or conduit fitting category, with no
        /// Uniformat filter.
        /// </summary>
        public static List<Family> GetCableTrayConduitFittingFamilies(Document doc)
        {
            try
            {
                return new global::Autodesk.Revit.DB.FilteredElementCollector(doc)
                        .OfClass(typeof(Family))
                        .OfType<Family>()
                        .Where(n => n.FamilyCategoryId == new ElementId(BuiltInCategory.OST_CableTrayFitting)
                               || n.FamilyCategoryId == new ElementId(BuiltInCategory.OST_ConduitFitting))
                        .ToList();
            }
            catch (Exception exception)
            {
                Logger.Error(exception);
                return new List<Family>();
            }
        }

        /// <summary>
        /// Returns fitting types whose compatibility parameter contains codeCompatibility
        /// (case-sensitive) and whose Uniformat code is exactly "veltetec", in any letter case.
        /// </summary>
        public static List<FamilySymbol> GetCableTrayFittingFamilySymbols(Document doc, string codeCompatibility)
        {
            try
            {
                // An empty filter would make Contains true for every value; blank input instead
                // logs two warnings and returns an empty list.
                if (string.IsNullOrWhiteSpace(codeCompatibility))
                {
                    Logger.Warn($"{typeof(FilterElementCollector)}.{nameof(GetCableTrayFittingFamilySymbols)}");
                    Logger.Warn($"{nameof(codeCompatibility)} is null or empty");
                    return new List<FamilySymbol>();
                }

                var familySymbols
                    = new global::Autodesk.Revit.DB.FilteredElementCollector(doc)
                        .OfCategory(BuiltInCategory.OST_CableTrayFitting)
                        .WhereElementIsElementType()
                        .OfType<FamilySymbol>()
                        .Where(n =>
                        {
                            // The compatibility value is read by GUID, that is, as a shared
                            // parameter; symbols that lack it or have no value are skipped before
                            // AsString is called.
                            var parameter = n.get_Parameter(Parameters.Guids.CodeCompatibility);
                            if (!(parameter?.HasValue ?? false)) return false;

                            // Example: filter "T1" against a value "T1;T2" passes this
                            // case-sensitive test, while "t1" would not; the Uniformat check then
                            // decides.
                            var isCompatibility = parameter.AsString()?.Contains(codeCompatibility) ?? false;
                            if (isCompatibility)
                            {
                                var parameterManufactures = n.get_Parameter(BuiltInParameter.UNIFORMAT_CODE);
                                // Unlike the tray filters, this is an exact match, so a code such
                                // as "veltetec-x" is excluded.
                                return parameterManufactures?.AsString()?.ToLower() == "veltetec";
                            }
                            else
                                return false;
                        })
                        .ToList();

                return familySymbols;
            }
            catch (Exception exception)
            {
                Logger.Error(exception);
                return new List<FamilySymbol>();
            }
        }

        /// <summary>
        /// Returns the first family whose Name equals familyName exactly (ordinal, case-sensitive),
        /// or null when none matches or the query fails.
        /// </summary>
        public static Family GetFamily(this Document doc, string familyName)
        {
            try
            {
                return new global::Autodesk.Revit.DB.FilteredElementCollector(doc)
                        .OfClass(typeof(Family))
                        .OfType<Family>()
                        .FirstOrDefault(n => n.Name == familyName);
            }
            catch (Exception exception)
            {
                Logger.Error(exception);
                return null;
            }
        }

        public static List<Family> GetFamilies(BuiltInCategory builtInCategory = BuiltInCategory.INVALID)
        {
            return GetFamilies(ProcessingDocument.CurrentDocument, builtInCategory);
        }

        public static List<Family> GetFamilies(this Document document, BuiltInCategory builtInCategory = BuiltInCategory.INVALID)
        {
            try
            {
                var totalNoValues = (int)BuiltInCategory.INVALID;

                // INVALID, the default, means all families; any other category is compared with
                // each family's category id as an integer.
                if ((int)builtInCategory == totalNoValues)
                {
                    return new global::Autodesk.Revit.DB.FilteredElementCollector(document)
                            .OfClass(typeof(Family))
                            .OfType<Family>()
                            .ToList();
                }

                return new global::Autodesk.Revit.DB.FilteredElementCollector(document)
                        .OfClass(typeof(Family))
                        .OfType<Family>()
                        .Where(n => n.FamilyCategoryId.IntegerValue == (int)builtInCategory)
                        .ToList();
            }
            catch (Exception exception)
            {
                Logger.Error(exception);
                return new List<Family>();
            }
        }

        /// <summary>
        /// Levels are sorted by Elevation, lowest first; on failure this returns null rather than
        /// an empty list.
        /// </summary>
        public static List<Level> GetLevels(Document doc)
        {
            try
            {
                return new global::Autodesk.Revit.DB.FilteredElementCollector(doc)
                        .OfClass(typeof(Level))
                        .OfType<Level>()
                        .OrderBy(n => n.Elevation)
                        .ToList();
            }
            catch (Exception exception)
            {
                Logger.Error(exception);
                return null;
            }
        }

        public static IEnumerable<ViewSchedule> GetViewSchedules(bool isTemplate)
        {
            return GetViewSchedules(ProcessingDocument.CurrentDocument, isTemplate);
        }

        /// <summary>
        /// True yields only schedule templates and false only ordinary schedules, ordered by Name
        /// with AComparer.
        /// </summary>
        public static IEnumerable<ViewSchedule> GetViewSchedules(Document document, bool isTemplate)
        {
            return GetElementsOfClassIsNotElementType<ViewSchedule>(document)
                .Where(n => n.IsTemplate == isTemplate)
                .OrderBy(n => n.Name, new AComparer());
        }

        public static IEnumerable<ViewSheet> GetViewSheets()
        {
            return GetViewSheets(ProcessingDocument.CurrentDocument);
        }

        public static IEnumerable<ViewSheet> GetViewSheets(Document document)
        {
            return GetElementsOfClassIsNotElementType<ViewSheet>(document)
                .OrderBy(n => n.Name, new AComparer());
        }

        public static IEnumerable<T> GetElementsOfClassIsElementType<T>()
        {
            return GetElementsOfClassIsElementType<T>(ProcessingDocument.CurrentDocument);
        }

        /// <summary>
        /// OfClass picks the Revit class, the element-type filter keeps types only, and
        /// OfType&lt;T&gt; casts.
        /// </summary>
        public static IEnumerable<T> GetElementsOfClassIsElementType<T>(Document document)
        {
            return new global::Autodesk.Revit.DB.FilteredElementCollector(document)
                .OfClass(typeof(T))
                .WhereElementIsElementType()
                .OfType<T>();
        }

        public static IEnumerable<T> GetElementsOfClassIsNotElementType<T>()
        {
            return GetElementsOfClassIsNotElementType<T>(ProcessingDocument.CurrentDocument);
        }

        public static IEnumerable<T> GetElementsOfClassIsNotElementType<T>(Document document)
        {
            return new global::Autodesk.Revit.DB.FilteredElementCollector(document)
                .OfClass(typeof(T))
                .WhereElementIsNotElementType()
                .OfType<T>();
        }

        /// <summary>
        /// No type or instance filter is applied, so both element types and instances in the
        /// category come back if they are T.
        /// </summary>
        public static IEnumerable<T> GetElementsOfCategory<T>(BuiltInCategory builtInCategory)
        {
            return new global::Autodesk.Revit.DB.FilteredElementCollector(ProcessingDocument.CurrentDocument)
                .OfCategory(builtInCategory)
                .OfType<T>();
        }

        public static IEnumerable<T> GetElementsOfCategory<T>(Document document, BuiltInCategory builtInCategory)
        {
            return new global::Autodesk.Revit.DB.FilteredElementCollector(document)
                .OfCategory(builtInCategory)
                .OfType<T>();
        }
    }
}
