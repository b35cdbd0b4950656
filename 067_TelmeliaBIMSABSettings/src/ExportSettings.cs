/*
 * Stores the DXF and PDF export choices with their defaults, such as A4 paper from
 * System.Drawing.Printing, and copies them from another instance.
 */
using System;
using System.Drawing.Printing;

namespace Telmelia.BIM.SAB.Settings
{
    public sealed class ExportSettings : ISettings<ExportSettings>
    {
        public int DxfExport { get; set; } = 3;
        public bool DxfGlass { get; set; } = true;
        public int DxfView { get; set; } = 0;
        public bool PdfCutting { get; set; } = true;
        public bool PdfImage { get; set; } = true;
        public PaperKind PdfFormat { get; set; } = PaperKind.A4;
        public int PdfView { get; set; } = 0;

        /// <summary>
        /// All seven members are value types, so after the copy, changes to either instance do not
        /// reach the other.
        /// </summary>
        public void ApplyFrom(ExportSettings fromSettings)
        {
            if (fromSettings == null)
            {
                throw new ArgumentNullException(nameof(fromSettings));
            }
            
            DxfExport = fromSettings.DxfExport;
            DxfGlass = fromSettings.DxfGlass;
            DxfView = fromSettings.DxfView;
            PdfCutting = fromSettings.PdfCutting;
            PdfImage = fromSettings.PdfImage;
            PdfView = fromSettings.PdfView;
            PdfFormat = fromSettings.PdfFormat;
        }
    }
}
