using System.Windows.Controls;

namespace ZensaRix.VELTETEC.UI.SDK.Skin
{
    /// <summary>
    /// The button row at the foot of a modal window: its children share one cell and place
    /// themselves by their alignment (actions left, closing right).
    /// </summary>
    public class ModalButtons : Grid
    {
        public ModalButtons()
        {
            Margin = new System.Windows.Thickness(3);
        }
    }
}
