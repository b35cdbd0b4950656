/*
 * Pairs a native print-parameters pointer with managed fields for page, paper, margin, zoom and
 * display options. Paper sizes and sources are resolved against cached sets by matching their
 * numeric values.
 */
namespace Autodesk.Revit
{
    using Autodesk.Revit;
    using Autodesk.Revit.Enums;
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using PaperSize = global::Autodesk.Revit.DB.PaperSize;
    using PaperSource = global::Autodesk.Revit.DB.PaperSource;
    using PaperSizeSet = global::Autodesk.Revit.DB.PaperSizeSet;
    using APIObject = global::Autodesk.Revit.DB.APIObject;
    using PaperSourceSet = global::Autodesk.Revit.DB.PaperSourceSet;
    using PageOrientationType = global::Autodesk.Revit.Enums.PageOrientationType;
    using PaperPlacementType = global::Autodesk.Revit.Enums.PaperPlacementType;
    using MarginType = global::Autodesk.Revit.Enums.MarginType;
    using ZoomType = global::Autodesk.Revit.Enums.ZoomType;
    using HiddenLineViewsType = global::Autodesk.Revit.Enums.HiddenLineViewsType;
    using RasterQualityType = global::Autodesk.Revit.DB.RasterQualityType;
    using ColorDepthType = global::Autodesk.Revit.DB.ColorDepthType;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("2A860F19-BDCF-4321-A6D3-AECFF7EC83A2")]
    public partial class PrintParameters : APIObject
    {
        private unsafe global::PrintParameters* m_pOrigPrintParams;
        private PageOrientationType m_ePageOrientation;
        private PaperSize m_pPaperSize;
        private PaperSource m_pPaperSource;
        private PaperPlacementType m_ePaperPlacement;
        private MarginType m_eMarginType;
        private double m_dUserDefinedMarginX;
        private double m_dUserDefinedMarginY;
        private ZoomType m_eZoomType;
        private int m_nZoom;
        private HiddenLineViewsType m_eHiddenLineViews;
        private RasterQualityType m_eRasterQuality;
        private ColorDepthType m_eColorDepth;
        private bool m_bViewLinksinBlue;
        private bool m_bHideReforWorkPlanes;
        private bool m_HideUnreferencedViewTages;
        private bool m_bHideScopeBoxes;
        private bool m_bHideCropBoundaries;
        private bool m_bReplaceHalftoneWithThinLines;
        private PaperSizeSet m_pPaperSizes;
        private PaperSourceSet m_pPaperSources;

        /// <summary>
        /// Only the native pointer is recorded. Every other field starts at its type's default
        /// value: null, zero or false.
        /// </summary>
        internal unsafe PrintParameters(global::PrintParameters* pPrintParameters) : base(0L)
        {
            this.m_pOrigPrintParams = pPrintParameters;
        }

        internal unsafe global::PrintParameters* getPrintParams()
        {
            return this.m_pOrigPrintParams;
        }

        /// <summary>
        /// Scans the cached sizes for entries whose width and height both equal the request. A size
        /// match that also has the requested paperKind is returned at once; otherwise the last size
        /// match is returned, or null if none matched. Example: with sizes 100x200 kind 5 and then
        /// 100x200 kind 9, asking for 100x200 kind 9 returns the second entry, and asking for kind
        /// 7 also returns the second entry, because it is the last one of that size.
        /// </summary>
        internal PaperSize getPaperSize(uint paperKind, int width, int height)
        {
            PaperSize sibling = null;
            foreach (PaperSize current in this.m_pPaperSizes)
            {
                // A null entry stops the whole lookup with an exception instead of being skipped.
                if (current == null)
                {
                    throw new InvalidOperationException("Invalid paper size.");
                }
                if ((current.getWidth() == width) && (current.getHeight() == height))
                {
                    sibling = current;
                    if (current.getPaperKind() == paperKind)
                    {
                        return current;
                    }
                }
            }
            return sibling;
        }

        /// <summary>
        /// Returns the first source whose kind, cast to int, equals paperSourceKind, or null when
        /// none does. A null entry throws, as in getPaperSize. The comparison is on the numeric
        /// value, so the caller passes the enum's underlying integer.
        /// </summary>
        internal PaperSource getPaperSource(int paperSourceKind)
        {
            foreach (PaperSource current in this.m_pPaperSources)
            {
                if (current == null)
                {
                    throw new InvalidOperationException("Invalid paper source.");
                }
                if ((int) current.getSourceKind() == paperSourceKind)
                {
                    return current;
                }
            }
            return null;
        }
    }
}
