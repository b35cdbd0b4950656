/*
 * Contract for choosing a target file path from a file name and writing a model there, with
 * progress and cancellation.
 */
using Galmeria.RbimExchange.Export.Data;
using Galmeria.RbimExchange.Import.ProgressWindow;
using System.Threading;

namespace Galmeria.RbimExchange.Export.Services.Interfaces
{
    public interface IExportToFileService
    {
        bool TryGetPath(string fileName, out string filePath);

        void ExportModel(Model model, string filePath, IProgressBar viewModel, CancellationToken token);
    }
}
