/*
 * Builds the selection-dialog entry for one importable elevation. It offers a category list, each
 * entry carrying a sill height from the settings, and a hosting list with wall-based selected
 * first. Elevation fields are exposed as display strings. The SVG preview is rendered on first
 * access into a WPF bitmap and kept. Non-rectangular elevations get a bulleted warning text and a
 * warning image, and the two helper classes pair an enum value with its translated label.
 */
using Telmelia.BIM.Revit.Core.Settings;
using Telmelia.BIM.Revit.Core.Settings.Model;
using Telmelia.BIM.Revit.Dialogs.ElementSelection.ViewModels;
using Telmelia.BIM.Revit.Dialogs.Settings.ViewModels;
using Telmelia.BIM.Revit.Dialogs.Shared;
using Telmelia.BIM.Revit.Elevation.Model;
using Telmelia.BIM.Revit.FamilyGeneration.FenestrationElements;
using Telmelia.Framework.Translation;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Autodesk.Revit.DB;
using Svg;

namespace Telmelia.BIM.Revit.ElementSelection
{
    /// <summary>
    /// Both combo view models are created by their initializers before the constructor body runs,
    /// so the constructor can fill them directly.
    /// </summary>
    public sealed class ElementSelectionImportElement : ElementSelectionData
    {
        public ComboViewModel<ElementSelectionImportElementCategory> ElementCategory { get; } = new ComboViewModel<ElementSelectionImportElementCategory>();
        public ComboViewModel<ElementSelectionImportElementHosting> ElementHosting { get; } = new ComboViewModel<ElementSelectionImportElementHosting>();

        public ElementSelectionImportElement(EnvironmentSettings settings, ElevationModel elevation)
        {
            if (settings == null) throw new ArgumentNullException(nameof(settings));
            Elevation = elevation ?? throw new ArgumentNullException(nameof(elevation));

            // Each valid classification becomes one category with its own default sill height. For
            // example, Window takes SillHeightWindows and Door takes SillHeightDoors.
            ElementCategory.Items.AddRange(elevation.ValidFenestrationElementClassifications.Select(classification =>
            {
                int sillHeight = GetSillHeight(classification, settings.SillHeightSettings);

                return new ElementSelectionImportElementCategory(classification, sillHeight);
            }));
            // If the default classification is not among the valid ones, FirstOrDefault yields
            // null and no category starts selected.
            ElementCategory.SelectedItem = ElementCategory.Items.FirstOrDefault(category => category.Classification == elevation.DefaultFenestrationElementClassification);
            // Reihenfolge von FamilyHostingBehavior ist absichtlich.
            ElementHosting.Items.Add(new ElementSelectionImportElementHosting(FamilyHostingBehavior.Wall));
            ElementHosting.Items.Add(new ElementSelectionImportElementHosting(FamilyHostingBehavior.None));
            // Wall is added first, so it is the preselected hosting. Roof is never offered here,
            // although Convert has a label for it.
            ElementHosting.SelectedItem = ElementHosting.Items.FirstOrDefault();
        }

        /// <summary>
        /// Only Door and Window read the settings. Both unclassified openings and any other value
        /// fall through to 0.
        /// </summary>
        private static int GetSillHeight(FenestrationElementClassification classification, SillHeightSettings sillHeightSettings)
        {
            switch (classification)
            {
                case FenestrationElementClassification.Door: return sillHeightSettings.SillHeightDoors;
                case FenestrationElementClassification.Window: return sillHeightSettings.SillHeightWindows;
                case FenestrationElementClassification.UnclassifiedOpeningFinish: return 0;
                case FenestrationElementClassification.UnclassifiedOpeningOutside: return 0;
                default: return 0;
            }
        }

        public ElevationModel Elevation { get; }

        /// <summary>
        /// Name, Supplier and System turn null into an empty string. Width and Height use two
        /// decimals in the current culture, so 1.2345 shows as "1.23".
        /// </summary>
        public string Name => Elevation.Name ?? string.Empty;
        public string Width => Elevation.Width.ToString("0.00");
        public string Height => Elevation.Height.ToString("0.00");
        public string Supplier => Elevation.Supplier ?? string.Empty;
        public string System => Elevation.System ?? string.Empty;

        /// <summary>
        /// Unlike Name and System, these pass the raw values through and may be null.
        /// </summary>
        public override string Caption => Elevation.Name;
        public override string Description => Elevation.System;

        /// <summary>
        /// The warning texts are translated once, when each instance is created.
        /// </summary>
        private readonly string _positionNotRectangularInformation = GlobalTranslation.Instance.Tx("Diese Position ist nicht rechtwinklig und hat Einschränkungen in der Darstellung.", 1000, 483);
        private readonly string _detailedCutOnlyWithGlasTornOffInformation = GlobalTranslation.Instance.Tx("Der detaillierte Schnitt wird nur mit abgerissenem Glas dargestellt.", 1000, 484);
        private readonly string _escapeDirectionSymbolsNotVisibleInformation = GlobalTranslation.Instance.Tx("Rettungszeichen werden nicht angezeigt.", 1000, 506);
        private readonly string _wallCutAppliedThroughoutInformation = GlobalTranslation.Instance.Tx("Der Wandschnitt wird nur durchgängig angewendet. Das Ergebnis kann von den Erwartungen abweichen.", 1000, 486);

        private ImageSource _previewImage;
        private string _imageDescription;
        private ImageSource _image;

        public override ImageSource PreviewImage
        {
            get
            {
                // Only a successfully converted preview is cached. While PreviewSvg is null, every
                // access checks again and returns null.
                if (_previewImage != null) return _previewImage;
                FileEntry preview = Elevation.ElevationOutsideDrawings.PreviewSvg;
                if (preview == null) return null;
                // The SVG file is read as UTF-16 text.
                string svgString = File.ReadAllText(preview.FileName, Encoding.Unicode);
                _previewImage = ConvertSvgToBitmap(svgString);
                return _previewImage;
            }
        }

        /// <summary>
        /// DeleteObject frees the GDI bitmap handle that GetHbitmap creates, which the garbage
        /// collector does not release.
        /// </summary>
        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// The Svg library renders to a System.Drawing bitmap, which is wrapped as a WPF
        /// BitmapSource at the same pixel width and height, with no palette.
        /// </summary>
        private BitmapSource ConvertSvgToBitmap(string svgDrawing)
        {
            if (svgDrawing == null) throw new ArgumentNullException(nameof(svgDrawing));
            SvgDocument svgDocument = SvgDocument.FromSvg<SvgDocument>(svgDrawing);
            // The using block disposes the GDI+ bitmap once the WPF source has been built from its
            // handle.
            using (Bitmap bitmap = svgDocument.Draw())
            {
                Int32Rect sizeOption = new Int32Rect(0, 0, bitmap.Width, bitmap.Height);
                BitmapSizeOptions sizeOptions = BitmapSizeOptions.FromWidthAndHeight(bitmap.Width, bitmap.Height);
                // The finally block deletes the handle even if CreateBitmapSourceFromHBitmap
                // throws, so no GDI handle is left behind per preview.
                IntPtr hBitmap = bitmap.GetHbitmap();
                try
                {
                    return Imaging.CreateBitmapSourceFromHBitmap(hBitmap, IntPtr.Zero, sizeOption, sizeOptions);
                }
                finally
                {
                    DeleteObject(hBitmap);
                }
            }
        }

        public override UserControl SubControl { get; }
        public string ImageDescription
        {
            get
            {
                if (_imageDescription != null) return _imageDescription;
                // A non-rectangular elevation gets four "- " bullet lines joined by
                // Environment.NewLine. A default shape yields null, which is not cached, so
                // IsDefaultShape is evaluated again on each access.
                _imageDescription = Elevation.IsDefaultShape() ? null :
                    "- " + _positionNotRectangularInformation + Environment.NewLine +
                    "- " + _detailedCutOnlyWithGlasTornOffInformation + Environment.NewLine +
                    "- " + _escapeDirectionSymbolsNotVisibleInformation + Environment.NewLine +
                    "- " + _wallCutAppliedThroughoutInformation;
                return _imageDescription;
            }
        }
        /// <summary>
        /// The warning image is cached the same way: only a non-null image is kept.
        /// </summary>
        public ImageSource Image => _image ?? (_image = Elevation.IsDefaultShape() ? null : ImageHelper.YellowWarningImage());
    }

     /// <summary>
     /// Pairs a classification with its display text and an editable sill height, which is seeded
     /// per classification from the settings.
     /// </summary>
     public sealed class ElementSelectionImportElementCategory
    {
        public ElementSelectionImportElementCategory(FenestrationElementClassification classification, int sillHeight)
        {
            Classification = classification;
            DisplayText = FenestrationElementClassificator.AsDisplayableText(classification);
            // The invariant culture keeps the seeded text as plain digits, so 850 becomes "850".
            SillHeight.InputValue = sillHeight.ToString(CultureInfo.InvariantCulture);
        }

        public FenestrationElementClassification Classification { get; }
        public string DisplayText { get; }
        /// <summary>
        /// The integer input is constructed with the bounds 0 and 100000.
        /// </summary>
        public IntegerValueViewModel SillHeight { get; } = new IntegerValueViewModel(0, 100000);
    }

    public sealed class ElementSelectionImportElementHosting
    {
        public ElementSelectionImportElementHosting(FamilyHostingBehavior hostingBehavior)
        {
            HostingBehavior = hostingBehavior;
            DisplayText = Convert(hostingBehavior);
        }

        public FamilyHostingBehavior HostingBehavior { get; }
        public string DisplayText { get; }

        /// <summary>
        /// None, Wall and Roof have labels. Any other hosting behavior throws
        /// ArgumentOutOfRangeException, which makes the constructor fail for that value.
        /// </summary>
        private static string Convert(FamilyHostingBehavior hostingBehavior)
        {
            switch (hostingBehavior)
            {
                case FamilyHostingBehavior.None:
                    return GlobalTranslation.Instance.Tx("Generisch", 1000, 378);
                case FamilyHostingBehavior.Wall:
                    return GlobalTranslation.Instance.Tx("Wandbasiert", 1000, 377);
                case FamilyHostingBehavior.Roof:
                    return GlobalTranslation.Instance.Tx("Dachbasiert", 1000, 426);
                default:
                    throw new ArgumentOutOfRangeException(nameof(hostingBehavior), hostingBehavior, null);
            }
        }
    }
}
