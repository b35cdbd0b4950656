/*
 * Runs three read-only FilteredElementCollector queries over a Revit document: image types,
 * schedules and building-story levels. Each query is wrapped in a try/catch that logs through
 * Logger.Error and returns a new empty list instead of throwing. Because of this, callers cannot
 * tell a failed query from a document that has no matches.
 */
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Logic.SDK;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZensaRix.VELTETEC.Revit.Logic.SDK.ElementCollector
{
  public static class ElementGetter
  {
    #region IList<ImageType> GetImageTypes(Document doc)
    public static IList<ImageType> GetImageTypes(Document doc)
    {
      try
      {
        FilteredElementCollector imageTypeFilteredElementCollector = new FilteredElementCollector(doc).OfClass(typeof(ImageType));

        // OfClass has already restricted the collector, so OfType only casts the elements; ToList
        // materializes them inside the try, so any enumeration error is caught here.
        return imageTypeFilteredElementCollector.OfType<ImageType>().ToList();

      }
      catch (Exception ex)
      {
        Logger.Error(ex);

        return new List<ImageType>();

      }
    }
    #endregion

    #region IList<ViewSchedule> GetViewSchedules(Document doc, bool isTemplate)
    public static IList<ViewSchedule> GetViewSchedules(Document doc, bool isTemplate)
    {
      try
      {
        FilteredElementCollector viewScheduleFilteredElementCollector = new FilteredElementCollector(doc)

            .OfClass(typeof(ViewSchedule));

        // Keeps only templates or only non-templates as the flag asks, then sorts them by Name
        // with the default string ordering.
        return viewScheduleFilteredElementCollector.OfType<ViewSchedule>().Where(n => n.IsTemplate == isTemplate)

          .OrderBy(n => n.Name)

          .ToList();

      }
      catch (Exception ex)
      {
        Logger.Error(ex);

        return new List<ViewSchedule>();
      }
    }
    #endregion

    #region IList<Level> GetLevels(this Document doc)
    /// <summary>
    /// Declared as an extension, so it can be called as doc.GetLevels().
    /// </summary>
    public static IList<Level> GetLevels(this Document doc)
    {
      try
      {

        FilteredElementCollector levelFilteredElementCollector = new FilteredElementCollector(doc)

          .OfCategory(BuiltInCategory.OST_Levels)

          .WhereElementIsNotElementType();

        // Keeps a level only if its building-story parameter equals 1 and sorts the levels by
        // ascending Elevation, so the lowest story comes first.
        return levelFilteredElementCollector.OfType<Level>()

          .Where(n => n.get_Parameter(BuiltInParameter.LEVEL_IS_BUILDING_STORY).AsInteger() == 1)

          .OrderBy(n => n.Elevation)

          .ToList();

      }
      catch (Exception ex)
      {
        Logger.Error(ex);

        return new List<Level>();
      }
    }
    #endregion
  }
}
