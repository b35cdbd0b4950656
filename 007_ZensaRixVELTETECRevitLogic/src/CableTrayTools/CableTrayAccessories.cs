/*
 * Keeps each cable tray and its one accessory fitting instance in step, in both directions. From
 * the tray side, the public SetAccessories finds, creates or deletes the fitting from the tray's
 * integer accessory flags. It then sizes the fitting, copies the flags and offsets onto it,
 * cross-links the two element ids and aligns it at the tray's start point. From the fitting side,
 * SetCableTrayAccessories copies the fitting's values back to the tray and deletes the fitting
 * once the copied integer values add up to zero. The link is two strings, AccessoriesId on the
 * tray and IdCableTray on the fitting, each holding the other's element id; public entry points
 * catch exceptions, report them through Error and return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Resources.Common;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Properties;
using ZensaRix.VELTETEC.Revit.Logic.SDK.UI;

namespace ZensaRix.VELTETEC.Revit.Logic.CableTrayTools
{
    public static class CableTrayAccessories
    {
        /// <summary>
        /// Shared tolerance used in Align and the rotation helpers for point distances in feet
        /// (Revit's internal unit), for the Z component of the tray normal and for angles in
        /// radians.
        /// </summary>
        private const double Tolerance = 0.001;

        /// <summary>
        /// Set to true only while Create activates and places a new fitting instance, then back to
        /// false; the same-named flags on SeparateCableTrays and UniteCableTrays are the ones
        /// checked in this class.
        /// </summary>
        public static bool IsBlockModifyCableTrayFittings;

        public static void SetAccessories(Document doc, ICollection<ElementId> eventElementIds)
        {
            try
            {
                foreach (var elementId in eventElementIds)
                {
                    Element element = doc.GetElement(elementId);
                    if (!(element is CableTray cableTray))
                        continue;

                    Element type = doc.GetElement(cableTray.GetTypeId());
                    // A missing type or parameter yields an empty string, which fails the name
                    // check below.
                    var cableTrayUsedInVeltetec = type?.get_Parameter(BuiltInParameter.SYMBOL_FAMILY_AND_TYPE_NAMES_PARAM)?.AsString() ?? string.Empty;

                    // Only trays whose type name is "veltetec", ignoring case, are processed.
                    // Their existing settings are kept (isNewCableTray is false).
                    if (cableTrayUsedInVeltetec.ToLower() != "veltetec") continue;

                    SetAccessories(cableTray, isNewCableTray: false);
                }
            }
            catch (Exception ex)
            {
                ex.Error();
            }
        }

        /// <summary>
        /// Поддержка параметра "Принадлежности_ID"
        /// </summary>
        /// <param name="cableTray">Кабельный лоток</param>
        /// <param name="isNewCableTray">Создается новый лоток</param>
        public static void SetAccessories(this CableTray cableTray, bool isNewCableTray)
        {
            try
            {
                // Only the shared accessory parameters this tray actually has are kept; every
                // later step matches parameters between tray and fitting by their GUIDs.
                List<Parameter> pCableTrayAccessories = SharedParameterSets.GetAccessoriesParameters()
                    .Select(cableTray.get_Parameter).Where(n => n != null).ToList();

                // Returns null when the tray lacks the AccessoriesId parameter, and also when no
                // integer flag is 1, in which case any previously linked fitting has already been
                // deleted and the id cleared.
                FamilyInstance accessories = GetFamilyInstance(cableTray, pCableTrayAccessories);
                if (accessories == null)
                    return;

                // Sizing runs before anything else because it deletes a fitting whose family lacks
                // height, width or length parameters; nothing is then copied, linked or aligned.
                if (!SetSizesAccessories(cableTray, accessories))
                    return;

                SetAccessories(accessories, pCableTrayAccessories, isNewCableTray);

                // The cross-link written here is what lets GetFamilyInstance reuse this fitting on
                // the next call instead of placing another one.
                SetIdsAccessories(cableTray, accessories);

                Align(cableTray, accessories);
            }
            catch (Exception ex)
            {
                ex.Error();
            }
        }

        /// <summary>
        /// Поддержка параметра "Принадлежности_фитинги_ID"
        /// </summary>
        public static void SetCableTrayAccessories(Document doc, ICollection<ElementId> eventElementIds)
        {
            try
            {
                // While either block flag is raised, fitting changes are not pushed back to trays
                // at all.
                if (SeparateCableTrays.IsBlockModifyCableTrayFittings)
                    return;

                if (UniteCableTrays.IsBlockModifyCableTrayFittings)
                    return;

                foreach (ElementId elementId in eventElementIds)
                {
                    Element element = doc.GetElement(elementId);

                    if (!CheckAccessoryElement(element))
                        continue;

                    SetCableTrayAccessories(element);
                }
            }
            catch (Exception ex)
            {
                ex.Error();
            }
        }

        private static bool CheckAccessoryElement(Element element)
        {
            // Only cable tray fittings qualify.
            if ((BuiltInCategory)element.Category.Id.IntegerValue != BuiltInCategory.OST_CableTrayFitting)
                return false;

            if (!(element is FamilyInstance accessories))
                return false;

            // Spaces are removed before splitting on commas and semicolons, so "X, Y;Z" gives X, Y
            // and Z; a missing parameter gives an empty array and the element is rejected.
            string[] codesFunction = accessories.Symbol
                    .get_Parameter(Guids.CodeFunction)?.AsString()?.Replace(" ", string.Empty)
                    .Split(new[] { ',', ';' }) ?? Array.Empty<string>();

            if (!codesFunction.Contains(CodeFunction.Accessories))
                return false;

            var cableTrayUsedInVeltetec = accessories.Symbol
                .get_Parameter(BuiltInParameter.SYMBOL_FAMILY_AND_TYPE_NAMES_PARAM)?.AsString() ?? string.Empty;

            // Only types whose family-and-type name is "veltetec", ignoring case, are handled.
            return cableTrayUsedInVeltetec.ToLower() == "veltetec";
        }

        private static void SetCableTrayAccessories(this Element accessoryElement)
        {
            try
            {
                List<Parameter> pAccessories = SharedParameterSets.GetAccessoriesParameters()
                    .Select(accessoryElement.get_Parameter).Where(n => n != null).ToList();

                // GetCableTray repeats the accessory check and follows the IdCableTray link; an
                // unlinked fitting, or one whose link names no tray, stops here.
                CableTray cableTray = GetCableTray(accessoryElement);
                if (cableTray == null)
                    return;

                SetCableTrayAccessories(cableTray, accessoryElement, pAccessories);
            }
            catch (Exception ex)
            {
                ex.Error();
            }
        }

        private static void Align(this CableTray cableTray, FamilyInstance accessories)
        {
            try
            {
                // Expects a curve-based tray and a point-based fitting; any other location type
                // throws and is reported by the catch.
                XYZ endPoint0 = ((LocationCurve)cableTray.Location).Curve.GetEndPoint(0);
                XYZ endPoint1 = ((LocationCurve)cableTray.Location).Curve.GetEndPoint(1);
                XYZ locationPoint = ((LocationPoint)accessories.Location).Point;

                var cableTrayAxisX = Line.CreateBound(endPoint0, endPoint1);

                // The fitting is moved to the start point only when it is more than Tolerance
                // away, so a fitting already in place is left where it is.
                if (endPoint0.DistanceTo(locationPoint) > Tolerance)
                    ((LocationPoint)accessories.Location).Point = endPoint0;

                XYZ cableTrayDirection = cableTrayAxisX.Direction;

                // For a tray whose curve normal has an upward Z component, a hand orientation
                // already within Tolerance radians of the tray direction needs no rotation.
                if (cableTray.CurveNormal.Z > Tolerance && cableTrayDirection.AngleTo(accessories.HandOrientation) < Tolerance)
                    return;

                Connector connector0 = null;
                // The connector at the start point supplies the reference axes for the rotations;
                // without one the fitting keeps only its new position.
                foreach (Connector connector in cableTray.ConnectorManager.Connectors)
                {
                    if (!connector.Origin.IsAlmostEqualTo(endPoint0, Tolerance))
                        continue;
                    connector0 = connector;
                    break;
                }
                if (connector0 == null)
                    return;

                var axisZ = Line.CreateBound(endPoint0, endPoint0 + new XYZ(0, 0, 1));

                // A normal with Z above Tolerance takes the plan-then-tilt rotation; any other
                // normal takes the connector-based rotation.
                if (cableTray.CurveNormal.Z > Tolerance)
                    RotateAccessories(accessories, endPoint0, connector0, axisZ, cableTrayDirection);
                else
                    RotateVerticalAccessories(accessories, endPoint0, connector0, axisZ);
            }
            catch (Exception ex)
            {
                ex.Error();
            }
        }

        private static FamilyInstance Create(CableTray cableTray, bool showWarning = true)
        {
            try
            {
                Document doc = cableTray.Document;
                var type = (CableTrayType)doc.GetElement(cableTray.GetTypeId());

                // The tray type names the fitting's family symbol in its Accessories parameter; a
                // missing or invalid id returns null, with an error dialog unless showWarning is
                // false.
                ElementId idAccessories = type?.get_Parameter(Guids.Accessories)?.AsElementId();
                if (idAccessories == null || idAccessories == ElementId.InvalidElementId)
                {
                    if (showWarning)
                        TaskDialogTexts.ErrorCableTrayAccessoriesParameterMiss.Error(TaskDialogCommonButtons.Ok);
                    return null;
                }
                IsBlockModifyCableTrayFittings = true;

                XYZ endPoint0 = ((LocationCurve)cableTray.Location).Curve.GetEndPoint(0);
                FamilySymbol symbol = (FamilySymbol)doc.GetElement(idAccessories);
                // A family symbol has to be active before an instance of it can be placed.
                if (!symbol.IsActive)
                    symbol.Activate();
                // Placed at the tray's start point; Align later corrects position and orientation.
                FamilyInstance accessories = doc.Create.NewFamilyInstance(endPoint0, symbol, StructuralType.NonStructural);

                IsBlockModifyCableTrayFittings = false;

                return accessories;
            }
            catch (Exception ex)
            {
                ex.Error();
                return null;
            }
        }

        public static void ResetAccessories(Document doc, ICollection<ElementId> eventElementIds)
        {
            try
            {
                // Only the SeparateCableTrays flag stops resetting here; the UniteCableTrays flag
                // is not consulted.
                if (SeparateCableTrays.IsBlockModifyCableTrayFittings)
                    return;

                List<Guid> parametersAccessories = SharedParameterSets.GetAccessoriesParameters();

                foreach (var elementId in eventElementIds)
                {
                    Element element = doc.GetElement(elementId);
                    // Both link strings are cleared when the parameter exists and is writable,
                    // then the accessory values are reset.
                    Parameter pAccessoriesId = element?.get_Parameter(Guids.AccessoriesId);
                    if (pAccessoriesId != null && !pAccessoriesId.IsReadOnly)
                        pAccessoriesId.Set(string.Empty);

                    Parameter pMountingId = element?.get_Parameter(Guids.MountingId);
                    if (pMountingId != null && !pMountingId.IsReadOnly)
                        pMountingId.Set(string.Empty);

                    ResetParameters(element, parametersAccessories);
                }
            }
            catch (Exception ex)
            {
                ex.Error();
            }
        }

        private static void ResetParameters(Element element, IEnumerable<Guid> parametersAccessories)
        {
            try
            {
                foreach (var guid in parametersAccessories)
                {
                    Parameter pAccessories = element.get_Parameter(guid);
                    // Parameters that are absent, unset or read-only are left alone.
                    if (pAccessories == null || !pAccessories.HasValue || pAccessories.IsReadOnly)
                        continue;

                    // Integers go to 0 and strings to empty; double and element-id parameters keep
                    // their values.
                    switch (pAccessories.StorageType)
                    {
                        case StorageType.Integer:
                            pAccessories.Set(0);
                            break;
                        case StorageType.String:
                            pAccessories.Set(string.Empty);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                ex.Error();
            }
        }

        public static void ResetIdCableTray(Document doc, ICollection<ElementId> eventElementIds)
        {
            try
            {
                foreach (var elementId in eventElementIds)
                {
                    Element accessories = doc.GetElement(elementId);

                    string idValue = accessories?.get_Parameter(Guids.IdCableTray)?.AsString() ?? string.Empty;
                    // The tray id is the first integer that FirstInt reads from the fitting's
                    // IdCableTray string.
                    var id = idValue.FirstInt();
                    var cableTrayElementId = new ElementId(id);

                    string accessoriesIdValue = 
                        doc.GetElement(cableTrayElementId)?.get_Parameter(Guids.AccessoriesId)?.AsString() 
                        ?? string.Empty;

                    // The fitting keeps its link only when the tray it names points back at it:
                    // fitting 500 holding "123" stays linked if tray 123 has AccessoriesId "500",
                    // and is cleared if that tray holds another id or no longer exists.
                    if (accessoriesIdValue != elementId.ToString())
                        accessories?.get_Parameter(Guids.IdCableTray)?.Set(string.Empty);
                }
            }
            catch (Exception ex)
            {
                ex.Error();
            }
        }

        private static void RotateAccessories(FamilyInstance accessories, XYZ endPoint0, Connector connector0,
            Line axisZ, XYZ cableTrayDirection)
        {
            // AngleOnPlaneTo measures from the tray direction to the hand orientation about Z,
            // from 0 to 2π, so turning by its negative brings the hand onto the tray direction in
            // plan. Example: direction (1,0,0) and hand (0,1,0) give π/2, and a −π/2 turn moves
            // the hand to (1,0,0).
            double angle = cableTrayDirection.AngleOnPlaneTo(accessories.HandOrientation, XYZ.BasisZ);
            accessories.Location.Rotate(axisZ, -angle);

            // A second turn about the start connector's X axis through the start point removes the
            // remaining angle between hand and tray direction, measured in the plane normal to
            // that axis.
            var axisX = Line.CreateBound(endPoint0, endPoint0 + connector0.CoordinateSystem.BasisX);
            double angle2 = cableTrayDirection.AngleOnPlaneTo(accessories.HandOrientation, axisX.Direction);
            accessories.Location.Rotate(axisX, -angle2);
        }

        private static void RotateVerticalAccessories(FamilyInstance accessories, XYZ endPoint0, Connector connector0,
            Line axisZ)
        {
            Transform transform = accessories.GetTransform();
            XYZ connector0XDirection = connector0.CoordinateSystem.BasisX;
            XYZ accessoriesYDirection = transform.BasisY;

            // When the fitting's own Z axis points almost straight up, it is first tipped a
            // quarter turn about its Y axis, toward the side given by the sign of the connector's
            // Z axis; a connector Z axis with zero Z component gives sign 0 and no tip.
            if (transform.BasisZ.Z > 0.999)
            {
                var axisY = Line.CreateBound(endPoint0, endPoint0 + accessoriesYDirection);
                accessories.Location.Rotate(axisY, Math.PI / 2 * Math.Sign(connector0.CoordinateSystem.BasisZ.Z));

                // A connector X axis with almost no X component adds a half turn about the
                // vertical axis.
                if (Math.Abs(connector0XDirection.X) < Tolerance)
                    accessories.Location.Rotate(axisZ, Math.PI);
            }

            // The final turn uses the Y direction read before the turns above, and the sign of the
            // cross product's Z picks the direction. Example: connector X (1,0,0) and fitting Y
            // (0,1,0) give π/2 with cross Z of +1, so a −π/2 turn about Z; a cross product with
            // zero Z gives sign 0 and no turn.
            double angle = connector0XDirection.AngleTo(accessoriesYDirection);
            XYZ cross = connector0XDirection.CrossProduct(accessoriesYDirection);
            int axisZSign = Math.Sign(cross.Z);

            accessories.Location.Rotate(axisZ, -angle * axisZSign);
        }

        private static FamilyInstance GetFamilyInstance(CableTray cableTray, IEnumerable<Parameter> pCableTrayAccessories, bool showWarning = true)
        {
            try
            {
                Document doc = cableTray.Document;
                FamilyInstance accessories = null;

                // Any integer accessory parameter equal to 1 means the tray needs a fitting; all
                // zero, or no integer parameters, means an existing fitting is removed.
                bool create = pCableTrayAccessories.Where(n => n.StorageType == StorageType.Integer)
                                  .Count(n => n.AsInteger() == 1) > 0;

                Parameter pAccessoriesId = cableTray.get_Parameter(Guids.AccessoriesId);
                if (pAccessoriesId == null)
                    return null;

                if (create)
                {
                    // A linked fitting that still exists is reused; a missing or deleted one is
                    // replaced by a new instance.
                    if (pAccessoriesId.HasValue)
                    {
                        Element element = GetElementByParameterId(doc, pAccessoriesId);
                        accessories = element == null
                            ? Create(cableTray, showWarning)
                            : (FamilyInstance)element;
                    }
                    else
                    {
                        accessories = Create(cableTray, showWarning);
                    }
                }
                else
                {
                    // With no flag set, the linked fitting is deleted and the link cleared, and
                    // null is returned so the caller stops.
                    if (pAccessoriesId.HasValue)
                    {
                        Element element = GetElementByParameterId(doc, pAccessoriesId);
                        if (element != null)
                            doc.Delete(element.Id);
                        pAccessoriesId.Set(string.Empty);
                    }
                }

                return accessories;
            }
            catch (Exception ex)
            {
                ex.Error();
                return null;
            }
        }

        public static CableTray GetCableTray(Element accessoryElement)
        {
            try
            {
                if (!CheckAccessoryElement(accessoryElement))
                    return null;

                Document doc = accessoryElement.Document;

                Parameter pIdCableTray = accessoryElement.get_Parameter(Guids.IdCableTray);
                // A missing, unset or blank IdCableTray means the fitting is not linked to any
                // tray.
                if (pIdCableTray == null || !pIdCableTray.HasValue || string.IsNullOrWhiteSpace(pIdCableTray.AsString()))
                    return null;

                Element cableTrayElement = GetElementByParameterId(doc, pIdCableTray);

                if (!(cableTrayElement is CableTray cableTray))
                    return null;

                return cableTray;
            }
            catch (Exception ex)
            {
                ex.Error();
                return null;
            }
        }

        private static Element GetElementByParameterId(Document doc, Parameter parameterId)
        {
            try
            {
                // A zero or negative id counts as no link, as does an id that resolves to no
                // element.
                int id = parameterId.AsString().FirstInt();
                if (id <= 0)
                    return null;

                ElementId elementId = new ElementId(id);
                return doc.GetElement(elementId);
            }
            catch (Exception ex)
            {
                ex.Error();
                return null;
            }
        }

        private static bool SetSizesAccessories(CableTray cableTray, FamilyInstance accessories)
        {
            try
            {
                XYZ endPoint0 = ((LocationCurve)cableTray.Location)?.Curve.GetEndPoint(0);
                XYZ endPoint1 = ((LocationCurve)cableTray.Location)?.Curve.GetEndPoint(1);

                Parameter pHeight = accessories.get_Parameter(Guids.CableTrayHeight);
                Parameter pWidth = accessories.get_Parameter(Guids.CableTrayWidth);
                Parameter pLength = accessories.get_Parameter(Guids.CableTrayTypeLength);

                // A fitting family without all three size parameters cannot be sized, so the
                // instance is deleted and false stops the caller.
                if (pHeight == null || pWidth == null || pLength == null)
                {
                    Document doc = cableTray.Document;
                    doc.Delete(accessories.Id);
                    return false;
                }

                var cableTrayAxisX = Line.CreateBound(endPoint0, endPoint1);

                pHeight.Set(cableTray.Height);
                pWidth.Set(cableTray.Width);
                // Length is the straight distance between the tray's end points, in feet.
                pLength.Set(cableTrayAxisX.Length);

                return true;
            }
            catch (Exception ex)
            {
                ex.Error();
                return false;
            }
        }

        private static void SetAccessories(FamilyInstance accessories, List<Parameter> pCableTrayAccessories,
            bool isNewCableTray)
        {
            try
            {
                foreach (Parameter pAccessories in pCableTrayAccessories)
                {
                    Parameter pAccessoriesCommon = accessories.get_Parameter(pAccessories.GUID);
                    if (pAccessoriesCommon == null || pAccessoriesCommon.IsReadOnly)
                        continue;

                    switch (pAccessories.StorageType)
                    {
                        case StorageType.Integer:
                            // An existing tray keeps its own set flag value; a new tray, or an
                            // unset value, gets 1 for PartitionCenter and 0 for every other flag.
                            int value = !isNewCableTray && pAccessories.HasValue
                                ? pAccessories.AsInteger()
                                : pAccessories.GUID == Guids.PartitionCenter
                                    ? 1
                                    : 0;

                            pAccessoriesCommon.Set(value);
                            break;
                        case StorageType.Double:
                            // The tray's value is kept only when it is set and positive on an
                            // existing tray; otherwise PartitionOffset defaults to 50 mm and
                            // PartitionOffset2 to 150 mm, both converted to feet, and any other
                            // double to 0.
                            double valueNumber = !isNewCableTray 
                                                 && pAccessories.HasValue 
                                                 && pAccessories.AsDouble() > 0
                                ? pAccessories.AsDouble()
                                : pAccessories.GUID == Guids.PartitionOffset
                                    ? MathExtension.MmToFeet(50)
                                    : pAccessories.GUID == Guids.PartitionOffset2
                                        ? MathExtension.MmToFeet(150)
                                        : 0;
                            pAccessoriesCommon.Set(valueNumber);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                ex.Error();
            }
        }

        private static void SetCableTrayAccessories(CableTray cableTray, Element accessories,
            IList<Parameter> pAccessories)
        {
            try
            {
                // Sums only the integer values actually written; parameters the tray lacks or
                // cannot write are not counted.
                int accessoriesValue = 0;

                foreach (Parameter pAccessory in pAccessories)
                {
                    Parameter cableTrayAccessory = cableTray.get_Parameter(pAccessory.GUID);
                    if (cableTrayAccessory == null || cableTrayAccessory.IsReadOnly)
                        continue;

                    switch (pAccessory.StorageType)
                    {
                        case StorageType.Integer:
                            int accessoryValue = pAccessory.HasValue ? pAccessory.AsInteger() : 0;
                            accessoriesValue += accessoryValue;

                            cableTrayAccessory.Set(accessoryValue);
                            break;
                        case StorageType.Double:
                            double accessoryValueNumber = pAccessory.HasValue ? pAccessory.AsDouble() : 0;
                            cableTrayAccessory.Set(accessoryValueNumber);
                            break;
                    }
                }

                // A zero sum means no accessory is switched on, so the fitting is deleted and the
                // tray's link cleared, the same removal GetFamilyInstance does from the tray side.
                if (accessoriesValue == 0)
                {
                    Document doc = cableTray.Document;
                    doc.Delete(accessories.Id);
                    cableTray.get_Parameter(Guids.AccessoriesId)?.Set(string.Empty);
                }
            }
            catch (Exception ex)
            {
                ex.Error();
            }
        }

        private static void SetIdsAccessories(CableTray cableTray, Element accessories)
        {
            try
            {
                Parameter pIdCableTray = accessories?.get_Parameter(Guids.IdCableTray);
                // Each side stores the other's id as a string; GetElementByParameterId and
                // ResetIdCableTray read these back.
                pIdCableTray?.Set(cableTray?.Id.ToString() ?? string.Empty);

                Parameter pIdAccessories = cableTray?.get_Parameter(Guids.AccessoriesId);
                pIdAccessories?.Set(accessories?.Id.ToString() ?? string.Empty);
            }
            catch (Exception ex)
            {
                ex.Error();
            }
        }
    }
}
