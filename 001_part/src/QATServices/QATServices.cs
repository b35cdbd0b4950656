using System;

namespace QATServices
{
    /// <summary>
    /// The quick access toolbar's command for one of the host's action items.
    /// </summary>
    internal unsafe class QATActionItemCommand
    {
        internal QATActionItemCommand(ActionItem* actionItem)
        {
        }
    }

    /// <summary>
    /// Receives the ribbon library's notice that a tooltip opened.
    /// </summary>
    internal class TooltipOpenedEventReceiver
    {
        internal void OnTooltipOpened(object sender, EventArgs e)
        {
        }
    }
}
