/*
 * Immutable outcome of a model selection: a found flag plus the model, which is null when the
 * parameterless constructor is used.
 */
namespace Brimeto.Sde
{
    public class SelectResult
    {

        internal SelectResult()
        {
            IsSelectionFound = false;
        }

        internal SelectResult(Model foundModel, bool isSelectionFound = true)
        {
            IsSelectionFound = isSelectionFound;
            FoundModel = foundModel;
        }

        public bool IsSelectionFound { get; }

        public Model FoundModel{ get; }
    }
}
