/*
 * Extension helpers that read a cable tray type's fitting and mounting settings. Built-in fittings
 * are stored as Revit built-in parameters, and mounting options are shared parameters looked up by
 * GUID. Each Get...Parameter method maps an enum value to one parameter. The Get...FamilySymbol
 * methods then turn that parameter's ElementId into the FamilySymbol in the type's own document.
 * Every method logs any exception and returns null, so a null result can mean an invalid element,
 * an unmapped enum value, a missing parameter or a failure.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Properties;
using System;

namespace ZensaRix.VELTETEC.Revit.AddIn.RibbonPanels.Items
{
    public static class CableTrayTypeParameters
    {
        #region Internal Methods
        /// <summary>
        /// Returns the family symbol that the cable tray type uses as its default fitting of the
        /// given kind. A deleted or otherwise invalid element yields null instead of throwing.
        /// </summary>
        internal static FamilySymbol GetFamilySymbolFitting(this Element cableTrayType, BuiltInFitting builtInFitting)
        {
            try
            {
                if (cableTrayType == null || !cableTrayType.IsValidObject)
                    return null;
                var doc = cableTrayType.Document;
                var parameter = GetFittingParameter(cableTrayType, builtInFitting);
                // When no parameter maps to the fitting, the id is null and the method returns
                // null without touching the document.
                var idFamilySymbol = parameter?.AsElementId();
                // If doc.GetElement returns null, casting it to FamilySymbol also gives null. If
                // the id points to an element of another class, the cast throws, and the catch
                // turns that into a logged null.
                return idFamilySymbol != null
                    ? (FamilySymbol)doc.GetElement(idFamilySymbol)
                    : null;
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                return null;
            }
        }
        /// <summary>
        /// Maps each BuiltInFitting value to the matching RBS_CURVETYPE_DEFAULT_* built-in
        /// parameter of the type. For example, ElbowVerticalInner reads the ELBOWUP parameter and
        /// ElbowVerticalOuter reads the ELBOWDOWN one.
        /// </summary>
        internal static Parameter GetFittingParameter(this Element cableTrayType, BuiltInFitting builtInFitting)
        {
            try
            {
                if (cableTrayType == null || !cableTrayType.IsValidObject)
                    return null;
                Parameter parameter = null;
                switch (builtInFitting)
                {
                    case BuiltInFitting.Elbow:
                        parameter = cableTrayType.get_Parameter(BuiltInParameter.RBS_CURVETYPE_DEFAULT_ELBOW_PARAM);
                        break;
                    case BuiltInFitting.ElbowVerticalInner:
                        parameter = cableTrayType.get_Parameter(BuiltInParameter.RBS_CURVETYPE_DEFAULT_ELBOWUP_PARAM);
                        break;
                    case BuiltInFitting.ElbowVerticalOuter:
                        parameter = cableTrayType.get_Parameter(BuiltInParameter.RBS_CURVETYPE_DEFAULT_ELBOWDOWN_PARAM);
                        break;
                    case BuiltInFitting.Tee:
                        parameter = cableTrayType.get_Parameter(BuiltInParameter.RBS_CURVETYPE_DEFAULT_TEE_PARAM);
                        break;
                    case BuiltInFitting.Cross:
                        parameter = cableTrayType.get_Parameter(BuiltInParameter.RBS_CURVETYPE_DEFAULT_CROSS_PARAM);
                        break;
                    case BuiltInFitting.Transition:
                        parameter = cableTrayType.get_Parameter(BuiltInParameter.RBS_CURVETYPE_DEFAULT_TRANSITION_PARAM);
                        break;
                    case BuiltInFitting.Union:
                        parameter = cableTrayType.get_Parameter(BuiltInParameter.RBS_CURVETYPE_DEFAULT_UNION_PARAM);
                        break;
                }
                // An enum value with no case leaves parameter null, so callers get null rather
                // than an exception.
                return parameter;
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                return null;
            }
        }
        /// <summary>
        /// The mounting counterpart of GetFamilySymbolFitting. It resolves the mounting parameter's
        /// ElementId to a FamilySymbol in the same document, with the same null and cast behaviour.
        /// </summary>
        internal static FamilySymbol GetFamilySymbolMounting(this Element cableTrayType, BuiltInMounting builtInMounting)
        {
            try
            {
                if (cableTrayType == null || !cableTrayType.IsValidObject)
                    return null;
                var doc = cableTrayType.Document;
                var parameter = GetMountingParameter(cableTrayType, builtInMounting);
                var idFamilySymbol = parameter?.AsElementId();
                return idFamilySymbol != null ? (FamilySymbol)doc.GetElement(idFamilySymbol) : null;
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                return null;
            }
        }
        /// <summary>
        /// Mounting options are shared parameters, so get_Parameter is called with GUIDs from Guids
        /// instead of built-in parameter ids. A type without that shared parameter gives null.
        /// </summary>
        internal static Parameter GetMountingParameter(this Element cableTrayType, BuiltInMounting builtInMounting)
        {
            try
            {
                if (cableTrayType == null || !cableTrayType.IsValidObject)
                    return null;
                Parameter parameter = null;
                switch (builtInMounting)
                {
                    case BuiltInMounting.Accessories:
                        parameter = cableTrayType.get_Parameter(Guids.Accessories);
                        break;
                    case BuiltInMounting.ToCeiling:
                        parameter = cableTrayType.get_Parameter(Guids.MountingCeiling);
                        break;
                    case BuiltInMounting.ToFloor:
                        parameter = cableTrayType.get_Parameter(Guids.MountingFloor);
                        break;
                    case BuiltInMounting.ToWall:
                        parameter = cableTrayType.get_Parameter(Guids.MountingWall);
                        break;
                    case BuiltInMounting.ToWallVert:
                        parameter = cableTrayType.get_Parameter(Guids.MountingWallVert);
                        break;
                }
                return parameter;
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                return null;
            }
        }
        /// <summary>
        /// Unlike the other helpers, this one is not declared with "this", so it must be called as
        /// a plain static method and not on an element.
        /// </summary>
        internal static Parameter GetMountingIntervalParameter(Element cableTrayType, BuiltInMounting builtInMounting)
        {
            try
            {
                if (cableTrayType == null || !cableTrayType.IsValidObject)
                    return null;
                Parameter parameter = null;
                switch (builtInMounting)
                {
                    // Accessories has no interval parameter, so this case deliberately returns
                    // null.
                    case BuiltInMounting.Accessories:
                        break;
                    case BuiltInMounting.ToCeiling:
                        parameter = cableTrayType.get_Parameter(Guids.IntervalMountingCeiling);
                        break;
                    case BuiltInMounting.ToFloor:
                        parameter = cableTrayType.get_Parameter(Guids.IntervalMountingFloor);
                        break;
                    case BuiltInMounting.ToWall:
                        parameter = cableTrayType.get_Parameter(Guids.IntervalMountingWall);
                        break;
                    case BuiltInMounting.ToWallVert:
                        parameter = cableTrayType.get_Parameter(Guids.IntervalMountingWallVert);
                        break;
                }
                return parameter;
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                return null;
            }
        }
        #endregion
    }
}
