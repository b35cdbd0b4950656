/*
 * Contract for writing an already serialized model string to a file path.
 */
namespace Galmeria.RbimExchange.Export.Services.Interfaces
{
    public interface IModelToFileSaver
    {
        void Save(string model, string filePath);
    }
}
