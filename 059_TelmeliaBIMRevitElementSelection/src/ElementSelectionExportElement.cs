/*
 * Wraps one fenestration element from a Revit model as a row for the element-selection dialog and
 * exposes the texts, sizes, marks and preview image that the row shows. Family, symbol, level and
 * mark values are read from the Revit element or its ParameterController the first time they are
 * asked for, then kept in private fields. Width and height are formatted again on every read.
 * Caption and Description reuse the family and symbol names, so the base selection view shows the
 * same values as the grid columns.
 */
using System;
using Autodesk.Revit.DB;
using Telmelia.BIM.Revit.Api.Extensions;
using Telmelia.BIM.Revit.Dialogs.ElementSelection.ViewModels;
using Telmelia.BIM.Revit.FamilyGeneration.FenestrationElements;
using Telmelia.BIM.Revit.FamilyGeneration.ParameterHandling;
using Telmelia.Framework.Translation;

namespace Telmelia.BIM.Revit.ElementSelection;

public sealed class ElementSelectionExportElement : ElementSelectionData
{
    /// <summary>
    /// Lazy caches; null means not yet computed. An empty string counts as a result, so an element
    /// with no name is looked up only once.
    /// </summary>
    private string _familyName;
    private string _familySymbolName;
    private string _level;
    private string _mark;
    private string _typeMark;
    private System.Windows.Media.ImageSource _previewImage;

    public ElementSelectionExportElement(
        FenestrationElementInformation fenestrationElementInformation,
        ParameterController parameterController)
    {
        FenestrationElementInformation = fenestrationElementInformation ?? throw new ArgumentNullException(nameof(fenestrationElementInformation));
        ParameterController = parameterController ?? throw new ArgumentNullException(nameof(parameterController));
    }

    public FenestrationElementInformation FenestrationElementInformation { get; }

    public ParameterController ParameterController { get; }

    /// <summary>
    /// `??=` assigns only when the field is null, so the switch in GetFamilyName runs at most once
    /// per row.
    /// </summary>
    public string FamilyName => _familyName ??= GetFamilyName();

    private string GetFamilyName()
    {
        // Only family instances and walls have a family name here; any other element type yields
        // an empty string.
        switch (FenestrationElementInformation.Element)
        {
              case FamilyInstance familyInstance:
                  return familyInstance.Symbol.FamilyName;

              case Wall wall:
                  return wall.WallType.FamilyName;
            }

        return string.Empty;
    }

    public string FamilySymbolName => _familySymbolName ??= GetFamilySymbolName();

    private string GetFamilySymbolName()
    {
        switch (FenestrationElementInformation.Element)
        {
            case FamilyInstance familyInstance: return familyInstance.Symbol.Name;
            // Walls use the element's own name as the symbol text, while family instances use
            // their symbol's name.
            case Wall wall: return wall.Name;
        }

        return string.Empty;
    }

    public string Classification => FenestrationElementClassificator.AsDisplayableText(FenestrationElementInformation.Classification);

    /// <summary>
    /// When the size is invalid, both Width and Height show a translated fallback text. Otherwise
    /// the value is rounded to two decimals in the current culture, so 1.2345 shows as "1.23".
    /// </summary>
    public string Width => !FenestrationElementInformation.ElementSize.IsValid()
        ? GlobalTranslation.Instance.Tx("Unbekannt", 1000, 99) : FenestrationElementInformation.ElementSize.Width.ToString("0.00");

    public string Height => !FenestrationElementInformation.ElementSize.IsValid()
        ? GlobalTranslation.Instance.Tx("Unbekannt", 1000, 99) : FenestrationElementInformation.ElementSize.Height.ToString("0.00");

    /// <summary>
    /// A level id that resolves to no element gives null, and that null becomes an empty string,
    /// which is cached like any other result.
    /// </summary>
    public string Level => _level ?? (_level = ((Level)FenestrationElementInformation.Element.Document.GetElement(FenestrationElementInformation.Element.LevelId))?.Name ?? string.Empty);

    /// <summary>
    /// The mark is read with instance binding and the type mark with type binding. A parameter that
    /// is not found gives an empty string.
    /// </summary>
    public string Mark => _mark ??= ParameterController.TryGetParameter(BuiltInParameter.ALL_MODEL_MARK, ParameterBinding.Instance, out var parameter) ? parameter.String : string.Empty;

    public string TypeMark => _typeMark ??= ParameterController.TryGetParameter(BuiltInParameter.WINDOW_TYPE_ID, ParameterBinding.Type, out var parameter) ? parameter.String : string.Empty;

    public override string Caption => FamilyName;

    public override string Description => FamilySymbolName;

    public override System.Windows.Media.ImageSource PreviewImage
    {
        get
        {
            // Only a non-null image is reused. If the preview call returns null, the next read
            // tries again.
            if (_previewImage != null) { return _previewImage; }

            // Asks for a 150 by 150 preview of the element's type, not of the instance itself.
            _previewImage = FenestrationElementInformation.Element.GetElementType().GetPreviewImageSource(150, 150);
            return _previewImage;
        }
    }

    public override System.Windows.Controls.UserControl SubControl { get; }
}
