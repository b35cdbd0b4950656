/*
 * Serves an exported model over a named pipe and blocks until clients have taken it. After
 * converting and formatting the model, it starts a server with a small handshake. Each connecting
 * client is sent "FromRevit", and a client that answers "FromPs" is recorded and sent the
 * formatted text. It returns early on cancellation or a null conversion. The calling thread then
 * polls in two phases, first until one handshake completes, then until every recorded client has
 * disconnected. The progress window is closed and the server stopped however the method exits.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Galmeria.Extensions;
using Galmeria.RbimExchange.Export.Data;
using Galmeria.RbimExchange.Export.Extensions;
using Galmeria.RbimExchange.Export.Services.Interfaces;
using Galmeria.RbimExchange.Import.ProgressWindow;
using Galmeria.RbimExchange.Resources;
using Galmeria.RbimSerializer.Interfaces;
using NamedPipeWrapper;
using Guard = Galmeria.Common.Guard;

namespace Galmeria.RbimExchange.Export.Services;

public sealed class ExportToPipeService : IExportToPipeService
{
    private readonly IModelFormatter _modelFormatter;

    /// <summary>
    /// Ids of clients that completed the handshake. The pipe event handlers and HasClients both
    /// read or change it, so each access locks on the set itself.
    /// </summary>
    private readonly HashSet<int> _clientsId = new();

    public ExportToPipeService(IModelFormatter modelFormatter)
    {
        Guard.ThrowIf.Argument.IsNull(modelFormatter, nameof(modelFormatter));
        _modelFormatter = modelFormatter;
    }

    public void ExportModel(Model model, ProgressWindow progressWindow, IProgressBar viewModel, CancellationToken token)
    {
        Guard.ThrowIf.Argument.IsNull(model, nameof(model));
        Guard.ThrowIf.Argument.IsNull(progressWindow, nameof(progressWindow));
        Guard.ThrowIf.Argument.IsNull(viewModel, nameof(viewModel));
        var serializableModels = model.ToSerializableModel(viewModel, token);
        if (token.IsCancellationRequested || serializableModels == null)
            return;
        string serializableModel = _modelFormatter.Serialize(serializableModels);
        if (token.IsCancellationRequested)
            return;
        var server = new NamedPipeServer<string>("RevitToProjectStudioPipe");
        bool isConnectionEstablished = false;
        server.ClientConnected += connection => { connection.PushMessage("FromRevit"); };
        server.ClientMessage += (connection, message) =>
        {
            // Any other message is ignored, so a client that connects but never replies keeps the
            // first wait running until the token is cancelled.
            if (message.Equals("FromPs"))
            {
                lock (_clientsId)
                {
                    _clientsId.Add(connection.Id);
                    // Set inside the same lock as the id, so by the time the first loop sees the
                    // flag, that client is already recorded for the second loop.
                    isConnectionEstablished = true;
                }
                connection.PushMessage(serializableModel);
            }
        };
        server.ClientDisconnected += connection =>
        {
            lock (_clientsId)
                _clientsId.Remove(connection.Id);
        };
        server.Start();
        viewModel.Message = Strings.ОжиданиеСоенинения;
        try
        {
            while (!isConnectionEstablished)
            {
                var dispatcher = progressWindow.Dispatcher;
                Guard.ThrowIf.Variable.IsNull(dispatcher, nameof(dispatcher));
                // Each poll sleeps 10 ms, then synchronously invokes an empty delegate at
                // Background priority. That call returns only after the window's dispatcher has
                // handled its queued work of higher priority, so the progress window keeps
                // updating while this thread waits.
                Thread.Sleep(10);
                dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Background, new Action(delegate { }));
                if (token.IsCancellationRequested)
                    return;
            }
            viewModel.Message = Strings.ПередачаМодели;
            // The second phase ends once the set is empty, that is when every client that
            // completed the handshake has disconnected.
            while (HasClients())
            {
                var dispatcher = progressWindow.Dispatcher;
                Guard.ThrowIf.Variable.IsNull(dispatcher, nameof(dispatcher));
                Thread.Sleep(10);
                dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Background, new Action(delegate { }));
                if (token.IsCancellationRequested)
                    return;
            }
            server.Stop();
        }
        finally
        {
            // Runs on cancellation, on normal completion and on exceptions alike.
            progressWindow.Close();
            server.Stop();
        }
    }

    private bool HasClients()
    {
        lock (_clientsId)
            return !_clientsId.IsEmpty();
    }
}
