/*
 * Extends DWFExportOptions with paper format, portrait layout, image format and image quality for
 * 2D export, each a plain field-backed property with no validation. The image enums are aliased to
 * the Autodesk.Revit.DB types. No constructor is declared, so PortraitLayout starts false and each
 * enum starts at its zero value. DWFX2DExportOptions reuses all of these settings unchanged.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Enums;

namespace Autodesk.Revit
{
    using DWFExportOptions = global::Autodesk.Revit.DB.DWFExportOptions;
    using DWFImageFormat = global::Autodesk.Revit.DB.DWFImageFormat;
    using DWFImageQuality = global::Autodesk.Revit.DB.DWFImageQuality;
    [Guid("684185F5-9B3A-4fc0-ABF4-634B36157AF9")]
    public class DWF2DExportOptions : DWFExportOptions
    {

        private ExportPaperFormat _paperFormat;
        private bool _portLayout;
        private DWFImageFormat _imageFormat;
        private DWFImageQuality _imageQuality;

        public ExportPaperFormat PaperFormat
        {
            get { return _paperFormat; }
            set { _paperFormat = value; }
        }

        public bool PortraitLayout
        {
            get { return _portLayout; }
            set { _portLayout = value; }
        }

        public DWFImageFormat ImageFormat
        {
            get { return _imageFormat; }
            set { _imageFormat = value; }
        }

        public DWFImageQuality ImageQuality
        {
            get { return _imageQuality; }
            set { _imageQuality = value; }
        }
    }
}
