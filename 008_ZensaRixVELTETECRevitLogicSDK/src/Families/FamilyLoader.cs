/*
 * Loads family files into the static Document, reports progress through ProgressBarController, and
 * reports which given names match families already loaded in several cable tray and conduit
 * categories. Document must be assigned before either public method is called, because
 * CheckDocument throws otherwise. Each file first goes through Document.LoadFamily in its own
 * transaction. If that does not return true, the file is opened as a separate document, loaded
 * into Document from there, and closed without saving. Failures are logged per file and the loop
 * moves on.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Documents;
using ZensaRix.VELTETEC.UI.ProgressBar;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ZensaRix.VELTETEC.Revit.Logic.SDK.Families
{
  public class FamilyLoader
  {
    #region public static Document Document { get; set; }
    /// <summary>
    /// Static state shared by every call. It is the target of all loads and queries, and it stays
    /// null until a caller sets it.
    /// </summary>
    public static Document Document { get; set; }
    #endregion

    #region LoadInDocument

    public static void LoadInDocument(List<string> files)
    {
      CheckDocument();

      try
      {
        int counter = 0;

        foreach (var file in files)
        {
          try
          {
            // Cancellation is checked before each file, so families loaded before the cancel stay
            // in the document.
            if (ProgressBarController.IsCanceled)
            {
              break;
            }

            // The counter is pre-incremented, so the first of 10 files shows "1 / 10: " followed
            // by its file name without extension.
            ProgressBarController.Description1 = string.Format("{0} / {1}: {2}", ++counter, files.Count, Path.GetFileNameWithoutExtension(file));

            bool loaded = false;

            using (Transaction ts = new Transaction(Document, "LoadFamily"))
            {
              ts.Start();

              try
              {
                loaded = Document.LoadFamily(file);

                ts.Commit();

              }
              catch (Exception ex)
              {
                Logger.Error(ex);

                // A thrown load rolls the transaction back and leaves loaded false, which sends
                // the file to the fallback path below.
                ts.RollBack();
              }
            }

            if (!loaded)
            {
              // The warning is only logged; the fallback still runs.
              if (Document.IsModifiable)
              {
                Logger.Warn("Document is modifiable!");
              }

              using (UIDocument uiDoc = new UIDocument(Document))
              {
                Document document = uiDoc.Application.Application.OpenDocumentFile(file);

                try
                {
                  // The null-conditional skips the load when opening returned null.
                  document?.LoadFamily(Document, new FamilyLoadOptions());
                }

                catch (Exception ex)
                {
                  Logger.Error(ex);
                }
                finally
                {
                  try
                  {
                    // Closing with false discards any changes to the opened file, and a failure to
                    // close is logged so it cannot hide the load result.
                    document?.Close(false);
                  }
                  catch (Exception ex)
                  {
                    Logger.Error(ex);
                  }
                }
              }
            }

            // The progress value advances even when both load attempts failed.
            ProgressBarController.Value1 = counter;
          }
          catch (Exception ex)
          {
            // This per-file catch keeps one bad file from stopping the rest of the batch.
            Logger.Error(ex);
          }
        }
      }
      catch (Exception ex)
      {
        Logger.Error(ex);

        // The window is closed only when an exception escapes the loop; normal completion leaves
        // it open.
        ProgressBarController.CloseWindow();
      }

    }
    #endregion

    #region GetLoadedFileNames
    public static IEnumerable<string> GetLoadedFileNames(IEnumerable<string> fileNames)
    {
      CheckDocument();

      List<string> loadedFamilyNames;

      using (FilteredElementCollector filteredElementCollector = new FilteredElementCollector(Document))
      {
        // Collects the names of families in the six cable tray and conduit tag and fitting
        // categories.
        loadedFamilyNames = filteredElementCollector.OfClass(typeof(Family)).OfType<Family>().Where(n =>
          n.FamilyCategoryId == new ElementId(BuiltInCategory.OST_CableTrayTags)
        ||
          n.FamilyCategoryId == new ElementId(BuiltInCategory.OST_CableTrayFittingTags)
        ||
          n.FamilyCategoryId == new ElementId(BuiltInCategory.OST_ConduitTags)
        ||
          n.FamilyCategoryId == new ElementId(BuiltInCategory.OST_ConduitFittingTags)
        ||
          n.FamilyCategoryId == new ElementId(BuiltInCategory.OST_CableTrayFitting)
        ||
          n.FamilyCategoryId == new ElementId(BuiltInCategory.OST_ConduitFitting)
        ).Select(n => n.Name).ToList();

        // List.Contains uses exact, case-sensitive string equality, so a given name matches only
        // if it equals a family name exactly, e.g. without a path or extension. The result is a
        // deferred query over the already-built list, so it stays valid after the collector is
        // disposed.
        return fileNames.Where(n => loadedFamilyNames.Contains(n));
      }
    }
    #endregion

    #region Other methods
    /// <summary>
    /// Guard called at the start of both public methods.
    /// </summary>
    private static void CheckDocument()
    {
      if (Document == null)
      {
        throw new NullReferenceException("Document is NULL");
      }
    }
    #endregion
  }
}
