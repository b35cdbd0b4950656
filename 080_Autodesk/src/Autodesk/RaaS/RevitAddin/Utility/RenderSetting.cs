using System.Collections.Generic;

namespace Autodesk.RaaS.RevitAddin.Utility
{
    /// <summary>
    /// The views offered for rendering and the image size of each selected view (from its crop box,
    /// kept between ValteVioHelper's minimum and maximum); render sizes keep each view's proportions.
    /// </summary>
    internal class RenderSetting
    {
        private readonly Dictionary<int, RenderResolution> m_imageSizes = new Dictionary<int, RenderResolution>();

        internal List<ViewNameID> ViewsList { get; set; } = new List<ViewNameID>();

        /// <summary>Reads the image size of each selected view; a view whose size can't be read is dropped from the selection.</summary>
        internal void getOrCheckImagesizeForSelection(ref List<int> viewIds)
        {
            var readable = new List<int>();
            foreach (int id in viewIds)
            {
                int width = 0, height = 0;
                if (!m_imageSizes.ContainsKey(id))
                {
                    if (!ValteVioHelper.getViewImage(id, ref width, ref height) || width <= 0 || height <= 0)
                        continue;
                    m_imageSizes[id] = new RenderResolution(id, width, height);
                }
                readable.Add(id);
            }
            viewIds = readable;
        }

        /// <summary>
        /// The render size of a view for a rendering <paramref name="baseWidth"/> wide: that width and the
        /// height of the view's proportions. A view with no size read keeps the width and a square image.
        /// </summary>
        internal void getWidthHeightWithViewID(int viewId, int baseWidth, ref int width, ref int height)
        {
            width = baseWidth;
            RenderResolution size;
            height = m_imageSizes.TryGetValue(viewId, out size)
                ? (int)System.Math.Round((double)baseWidth * size.RenderResolutionY / size.RenderResolutionX)
                : baseWidth;
        }
    }
}
