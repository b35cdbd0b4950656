using Autodesk.Revit.Attributes;

namespace Telmelia.BIM.Revit.PluginHandler.Commands
{
    public sealed partial class SlotCommandDefinitions
    {
        // The attribute arguments of the slots that name them; the same as the other slots use.
        private const TransactionMode _transactionMode = TransactionMode.Manual;
        private const RegenerationOption _regenerationOption = RegenerationOption.Manual;
    }
}
