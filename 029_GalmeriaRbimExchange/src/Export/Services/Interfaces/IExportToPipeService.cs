/*
 * Contract for exporting a model while reporting to a progress window and progress bar, with
 * cancellation.
 */
using Galmeria.RbimExchange.Export.Data;
using Galmeria.RbimExchange.Import.ProgressWindow;
using System.Threading;

namespace Galmeria.RbimExchange.Export.Services.Interfaces
{
    public interface IExportToPipeService
    {
        void ExportModel(Model model, Import.ProgressWindow.ProgressWindow progressWindow, IProgressBar viewModel,
            CancellationToken token);
    }
}
