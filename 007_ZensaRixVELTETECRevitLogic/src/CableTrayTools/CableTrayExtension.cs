/*
 * Builds new cable trays from a template tray and shifts groups of trays. Create copies type,
 * level, height, width and the shared accessory parameters from the template through
 * CopyParameterValue. MoveCableTrays moves the trays and their mountings by one displacement,
 * returns the segment line built after the move and shifts the caller's mounting point by the same
 * amount.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters;

namespace ZensaRix.VELTETEC.Revit.Logic.CableTrayTools
{
    public static class CableTrayExtension
    {
        /// <summary>
        /// Создание БТС
        /// </summary>
        public static CableTray Create(this CableTray templateCableTray, XYZ startPoint, XYZ endPoint)
        {
            // A template without a level id falls back to its reference level.
            ElementId levelId = templateCableTray.LevelId != ElementId.InvalidElementId
                ? templateCableTray.LevelId
                : templateCableTray.ReferenceLevel.Id;

            CableTray cableTray = CableTray.Create(templateCableTray.Document, templateCableTray.GetTypeId(),
                startPoint, endPoint, levelId);

            // Height and width are set after creation because CableTray.Create takes only
            // document, type, points and level.
            cableTray.get_Parameter(BuiltInParameter.RBS_HEIGHT_PARAM).Set(templateCableTray.Height);
            cableTray.get_Parameter(BuiltInParameter.RBS_WIDTH_PARAM).Set(templateCableTray.Width);

            // Only the shared accessory parameters are copied, so the new tray carries the
            // template's accessory flags and offsets.
            List<Guid> parametersNames = SharedParameterSets.GetAccessoriesParameters();

            foreach (Guid guid in parametersNames)
            {
                CopyParameterValue(templateCableTray, cableTray, guid);
            }

            return cableTray;
        }

        /// <summary>
        /// Перемещение БТС и линии
        /// </summary>
        public static Curve MoveCableTrays(this IList<CableTray> cableTrays, ref XYZ pointMounting, XYZ vector, double offsetCableTray)
        {
            try
            {
                // An empty list returns null without moving anything.
                Document doc = cableTrays.FirstOrDefault()?.Document;
                if (doc == null)
                    return null;

                // The displacement is vector scaled by offsetCableTray: vector (0,0,1) with offset
                // 0.5 moves every tray 0.5 feet up.
                ElementTransformUtils.MoveElements(doc, 
                    cableTrays.Select(n => n.Id).ToList(),
                    vector.Multiply(offsetCableTray));

                foreach (CableTray cableTray in cableTrays)
                {
                    // Mountings are moved by the same displacement so they keep their position
                    // relative to their tray.
                    ICollection<ElementId> idsMountings = CableTrayMounting.GetIdsMountings(cableTray);
                    if (idsMountings != null && idsMountings.Any())
                        ElementTransformUtils.MoveElements(doc,
                            idsMountings.ToList(),
                            vector.Multiply(offsetCableTray));
                }

                // The line is built after the move, so it reflects the new positions.
                var line = CableTraySegment.GetLineCableTraySegment(cableTrays);
                if (pointMounting != null)
                    pointMounting = pointMounting + vector.Multiply(offsetCableTray);

                return line;
            }
            catch (Exception ex)
            {
                ex.Error();
                return null;
            }
        }

        private static void CopyParameterValue(CableTray sourceCableTray, CableTray targetCableTray, Guid guid)
        {
            Parameter sourceParameter = sourceCableTray.get_Parameter(guid);
            Parameter targetParameter = targetCableTray.get_Parameter(guid);
            if (sourceParameter == null || targetParameter == null)
                return;

            switch (sourceParameter.StorageType)
            {
                // A parameter with no storage type carries no value and is skipped; any other
                // unlisted type throws, and Create has no catch, so it reaches Create's caller.
                case StorageType.None:
                    break;
                case StorageType.Integer:
                    targetParameter.Set(sourceParameter.AsInteger());
                    break;
                case StorageType.Double:
                    targetParameter.Set(sourceParameter.AsDouble());
                    break;
                case StorageType.String:
                    targetParameter.Set(sourceParameter.AsString());
                    break;
                case StorageType.ElementId:
                    targetParameter.Set(sourceParameter.AsElementId());
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
