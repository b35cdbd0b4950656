/*
 * Reads the 3D views of the document open in the active Revit UI document and sizes their images.
 * GetAll3DViews collects every View3D and uses CheckView to drop templates, non-printable views
 * and walkthroughs. When the document has assembly types, it also drops views tied to an assembly
 * instance. The remaining views are keyed by name, so a later view with the same name replaces an
 * earlier one, and solar studies are flagged. getViewImage fetches a view's crop box size through
 * SPDExporter and passes positive sizes to AdjustImageSize, which scales them up to a 108-pixel
 * shorter side and down to a 2000-pixel longer side, keeping the aspect ratio.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.SPD;
using System.Linq;
using System.Diagnostics;

namespace Autodesk.RaaS.RevitAddin
{
    class ValteVioHelper
    {
        private const int Minimum = 108; //for an 32 bit png file, this ensures less than 48K size from revit.  It is also min wide / height of button on webpage.
        private const int Maximum = 2000; //we still want to limit maximum size, but not cut into aspect ratios, yet, we limit the longest side

        /// <summary>
        /// UI application whose active document every query reads; set once by the constructor.
        /// </summary>
        UIApplication mApp;
        internal ValteVioHelper(UIApplication app)
        {
            this.mApp = app;
        }
        /// <summary>
        /// Name of the active view when it is a 3D view that passes CheckView; otherwise null.
        /// </summary>
        internal string ActiveRevit3DView
        {
            get
            {
                View3D view = this.mApp.ActiveUIDocument.Document.ActiveView as View3D;
                if (view != null && CheckView(ref view))
                {
                    return view.Name;
                }
                return null;
            }
        }

        internal IDictionary<string, ViewNameID> GetAll3DViews()
        {
            Dictionary<string, ViewNameID> list = new Dictionary<string, ViewNameID>();
            List<Element> listviews = new List<Element>();

            using (FilteredElementCollector collector =
              new FilteredElementCollector(this.mApp.ActiveUIDocument.Document))
            {
                listviews.AddRange(collector.OfClass(typeof(View3D)).ToElements());
            }

            List<Element> listassembly = new List<Element>();
            using (FilteredElementCollector collector =
              new FilteredElementCollector(this.mApp.ActiveUIDocument.Document))
            {
                listassembly.AddRange(collector.OfClass(typeof(AssemblyType)).ToElements());
            }
            int assemblyCount = listassembly.Count;

            for (int i = 0; i < listviews.Count; i++)
            {
                View3D view = listviews[i] as View3D;
                if (view == null)
                {
                    continue;
                }

                if (!CheckView(ref view))
                {
                    continue;
                }

                // Views belonging to an assembly instance are left out, but this test only runs
                // when the document holds at least one assembly type.
                if (assemblyCount > 0 && view.AssociatedAssemblyInstanceId != ElementId.InvalidElementId)
                {
                    continue;
                }

                ViewNameID viewNameID = new ViewNameID(view.Id.IntegerValue, view.Name);
                if (CheckSolarStudy(ref view))
                {
                    viewNameID.IsSolarStudy = true;
                }

                // Indexer assignment, so a repeated view name overwrites the earlier entry instead
                // of throwing.
                list[viewNameID.ViewName] = viewNameID;
            }
            return list;
        }

        /// <summary>
        /// Accepts a view only if it is not a template, can be printed and is not a walkthrough.
        /// </summary>
        private static bool CheckView(ref View3D v)
        {
            // if is not template
            if (v.IsTemplate)
            {
                return false;
            }
            if (!v.CanBePrinted)
            {
                return false;
            }
            if (v.ViewType == ViewType.Walkthrough)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// True for one-day and multi-day sun studies; still images, other types and views without
        /// sun settings give false.
        /// </summary>
        private static bool CheckSolarStudy(ref View3D v)
        {
            SunAndShadowType sunShadowType = SunAndShadowType.StillImage;
            if (v.SunAndShadowSettings != null)
            {
                sunShadowType = v.SunAndShadowSettings.SunAndShadowType;
                if (sunShadowType == SunAndShadowType.OneDayStudy || sunShadowType == SunAndShadowType.MultiDayStudy)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns false only when the crop box call or the code after it throws. Zero or negative
        /// sizes return true without adjustment, which also keeps AdjustImageSize from dividing by
        /// zero.
        /// </summary>
        internal static bool getViewImage(int id, ref int width, ref int height)
        {
            try
            {
                // this regenerates a 3d view, as if in 3d mode
                Autodesk.Revit.DB.SPD.SPDExporter.GetCropBoxOutline(id, ref width, ref height);
                Trace.WriteLine(String.Format("getViewImage: {0:d}  {1:d} {2:d}", width, height, id));

                if (width > 0 && height > 0)
                {
                    AdjustImageSize(ref width, ref height);
                }
                return true;
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Both steps keep the ratio and truncate to int. Growing 50 x 200 gives ratio 4, width 108
        /// and height 432. Shrinking 3000 x 1500 gives ratio 0.5, width 2000 and height 1000. The
        /// shrink runs after the grow, so the final long side never exceeds 2000.
        /// </summary>
        internal static void AdjustImageSize(ref int width, ref int height)
        {
            //if they are too small make them bigger
            if (height < Minimum || width < Minimum)
            {
                // based on a min size of 108 and a max since png buttons get compress so much
                if (width >= height)
                {
                    float Ratio = (float)width / (float)height;
                    height = Minimum;
                    width = (int)(Minimum * Ratio);
                }
                else
                {
                    float Ratio = (float)height / (float)width;
                    width = Minimum;
                    height = (int)(Minimum * Ratio);
                }
            }

            //if they are too big make them smaller
            if (height > Maximum || width > Maximum)
            {
                if (width >= height)
                {
                    float Ratio = (float)height / (float)width;
                    width = Maximum;
                    height = (int)(Maximum * Ratio);
                }
                else
                {
                    float Ratio = (float)width / (float)height;
                    height = Maximum;
                    width = (int)(Maximum * Ratio);
                }
            }
        }

    }
}
