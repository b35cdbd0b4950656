/*
 * Rewrites the RenderResolutionX and RenderResolutionY values of each rendering in a JSON string
 * to the width and height that RenderSetting computes for that rendering's view. The entry point
 * first tries to parse the JSON into dynamic objects. If that throws, it logs the exception and
 * falls back to scanning the raw text. Both paths take the first RenderResolutionX as the base
 * value for every view, and both map each RenderCameraName to a view id through all3DViews.
 */
using System;
using System.Web.Script.Serialization;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using Autodesk.RaaS.RevitAddin.Utility;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Linq;

namespace Autodesk.RaaS.RevitAddin
{
    internal class RetrievedJsonModifier
    {
        /// <summary>
        /// Walks Scenes and then Renderings, edits ImageInfo.ImageParams in place on the parsed
        /// object and serializes it back. A missing key or an unexpected shape throws and triggers
        /// the text fallback.
        /// </summary>
        private static string SetRenderResolutionToJsonStringBySerializer(string initialjson, IDictionary<string, ViewNameID> all3DViews, RenderSetting _renderSetting)
        {
            dynamic obj = JSONHelper.FromJsonToObject(initialjson);
            int h = -1;
            int wRender = 0;
            int hRender = 0;

            foreach (var scene in obj["Scenes"])
            {
                foreach (var rendering in scene["Renderings"])
                {
                    dynamic imageInfo = rendering["ImageInfo"];
                    // -1 marks the base as not yet read, so only the first rendering's original
                    // RenderResolutionX is used, even after that rendering is rewritten.
                    if (-1 == h)
                    {
                        h = imageInfo["ImageParams"]["RenderResolutionX"];
                    }

                    string renderCameraName = imageInfo["Render"]["RenderCameraName"];
                    if (!all3DViews.ContainsKey(renderCameraName))
                    {
                        // The text fallback repeats this check without a handler around it, so
                        // this exception can reach the caller.
                        throw new InvalidOperationException("Unexpected view name is found in Json file.");
                    }
                    int viewID = all3DViews[renderCameraName].ViewId;

                    _renderSetting.getWidthHeightWithViewID(viewID, h, ref wRender, ref hRender);

                    imageInfo["ImageParams"]["RenderResolutionX"] = wRender;
                    imageInfo["ImageParams"]["RenderResolutionY"] = hRender;
                }
            }

            return JSONHelper.ToJsonFromObject(obj);
        }

        /// <summary>
        /// Cuts the string at each RenderCameraName. The text from the previous cut up to that name
        /// is edited with that camera's size, which assumes ImageParams comes before Render in each
        /// rendering.
        /// </summary>
        private static string SetRenderResolutionToJsonStringByStringReplace(string initialjson, IDictionary<string, ViewNameID> all3DViews, RenderSetting _renderSetting)
        {
            StringBuilder sb = new StringBuilder();
            // Assumes there is no whitespace after the colon and a comma directly after the
            // number; otherwise int.Parse or Substring throws.
            int resoluIdx = initialjson.IndexOf("RenderResolutionX") + 19; //19 is the length of string "RenderResolutionX\":",
            int idx_ = initialjson.IndexOf(',', resoluIdx);
            string originalRevitScreenResolutionX = initialjson.Substring(resoluIdx, idx_ - resoluIdx);

            int resolutionX = int.Parse(originalRevitScreenResolutionX);

            string originalScreenResolutionXString = "RenderResolutionX\":" + resolutionX.ToString();
            string originalScreenResolutionYString = "RenderResolutionY\":" + resolutionX.ToString();

            int currentIdxView = 0;
            int oldIdxView = 0;

            int wRender = 0;
            int hRender = 0;

            // Searching from oldIdxView + 1 skips the occurrence just consumed. With no camera
            // names the loop never runs, and the whole string is returned unchanged.
            while (-1 != (currentIdxView = initialjson.IndexOf("RenderCameraName", oldIdxView + 1)))
            {
                string fragment = initialjson.Substring(oldIdxView, currentIdxView - oldIdxView);

                int renderCameraNameIdx = currentIdxView + 19;//19 is the length of string "RenderCameraName\":\"",
                string renderCameraName = initialjson.Substring(renderCameraNameIdx, initialjson.IndexOf('\"', renderCameraNameIdx) - renderCameraNameIdx);
                if (!all3DViews.ContainsKey(renderCameraName))
                {
                    throw new InvalidOperationException("Unexpected view name is found in Json file.");
                }

                int viewID = all3DViews[renderCameraName].ViewId;
                _renderSetting.getWidthHeightWithViewID(viewID, resolutionX, ref wRender, ref hRender);

                string newScreenResolutionXString = "RenderResolutionX\":" + wRender.ToString();
                string newScreenResolutionYString = "RenderResolutionY\":" + hRender.ToString();

                fragment = fragment.Replace(originalScreenResolutionXString, newScreenResolutionXString);
                fragment = fragment.Replace(originalScreenResolutionYString, newScreenResolutionYString);

                sb.Append(fragment);

                oldIdxView = currentIdxView;
            }

            // The tail after the last camera name is kept as is, so any resolution text there is
            // not rewritten.
            sb.Append(initialjson.Substring(oldIdxView));

            return sb.ToString();
        }

        /// <summary>
        /// Exceptions from the fallback are not caught here, so a string that neither path can
        /// handle makes this method throw.
        /// </summary>
        internal static string SetRenderResolutionToJsonString(string initialjson, IDictionary<string, ViewNameID> all3DViews, RenderSetting _renderSetting)
        {
            string res = string.Empty;

            try
            {
                res = SetRenderResolutionToJsonStringBySerializer(initialjson, all3DViews, _renderSetting);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
                res = SetRenderResolutionToJsonStringByStringReplace(initialjson, all3DViews, _renderSetting);
            }

            return res;
        }
    }
}
