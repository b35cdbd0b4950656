/*
 * Lets the user pick a target .rbim path in a save dialog and writes an exported model there. The
 * model is first converted to its serializable form with progress reporting, then formatted to a
 * string by the injected formatter, then handed to the injected saver. The token is checked after
 * conversion and after formatting, so a cancelled export writes no file. Once saving starts, the
 * token is no longer consulted.
 */
using System.Threading;
using Galmeria.RbimExchange.Export.Data;
using Galmeria.RbimExchange.Export.Extensions;
using Galmeria.RbimExchange.Export.Services.Interfaces;
using Galmeria.RbimExchange.Import.ProgressWindow;
using Galmeria.RbimExchange.Resources;
using Galmeria.RbimSerializer.Interfaces;
using Microsoft.Win32;

namespace Galmeria.RbimExchange.Export.Services;

public sealed class ExportToFileService : IExportToFileService
{
    private readonly IModelToFileSaver _modelFileSaver;
    private readonly IModelFormatter _modelFormatter;

    private const string SaveFileDialogFilter = "BIM files (*.rbim) | *.rbim";

    public ExportToFileService(IModelToFileSaver modelToFileSaver, IModelFormatter modelFormatter)
    {
        Guard.ThrowIf.Argument.IsNull(modelToFileSaver, nameof(modelToFileSaver));
        Guard.ThrowIf.Argument.IsNull(modelFormatter, nameof(modelFormatter));
        _modelFileSaver = modelToFileSaver;
        _modelFormatter = modelFormatter;
    }

    public bool TryGetPath(string fileName, out string filePath)
    {
        var saveFileDialog = new SaveFileDialog
        {
            Filter = SaveFileDialogFilter,
            FileName = fileName,
        };

        bool? result = saveFileDialog.ShowDialog();
        // The dialog's file name is copied out even when the user cancels, so callers must rely on
        // the return value and not on filePath alone.
        filePath = saveFileDialog.FileName;

        // ShowDialog returns a nullable bool; only an explicit true counts as a chosen path, and
        // both null and false give false.
        return result != null && result.Value;
    }

    public void ExportModel(Model model, string filePath, IProgressBar viewModel, CancellationToken token)
    {
        Guard.ThrowIf.Argument.IsNull(model, nameof(model));
        Guard.ThrowIf.Argument.IsNullOrEmpty(filePath, nameof(filePath));
        Guard.ThrowIf.Argument.IsNull(viewModel, nameof(viewModel));
        var serializableModels = model.ToSerializableModel(viewModel, token);
        if (token.IsCancellationRequested || serializableModels == null)
            return;
        string serializableModel = _modelFormatter.Serialize(serializableModels);
        if (token.IsCancellationRequested)
            return;
        viewModel.Message = Strings.ЭкспортМоделиВФайл;
        _modelFileSaver.Save(serializableModel, filePath);
    }
}
