/*
 * Writes the formatted model text to the given path, creating the file or replacing any existing
 * contents.
 */
using System.IO;
using Galmeria.RbimExchange.Export.Services.Interfaces;

namespace Galmeria.RbimExchange.Export.Services;

public sealed class ModelToFileSaver : IModelToFileSaver
{
    public void Save(string model, string filePath)
    {
        Guard.ThrowIf.Argument.IsNull(model, nameof(model));
        Guard.ThrowIf.Argument.IsNull(filePath, nameof(filePath));
        File.WriteAllText(filePath, model);
    }
}
