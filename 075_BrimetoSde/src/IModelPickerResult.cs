/*
 * Read-only access to a SelectResult for model picker results.
 */
namespace Brimeto.Sde
{
    public interface IModelPickerResult
    {
        SelectResult SelectResult { get; }
    }
}
