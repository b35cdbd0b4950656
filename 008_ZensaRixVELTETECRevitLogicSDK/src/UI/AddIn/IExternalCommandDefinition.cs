using System.Drawing;

namespace ZensaRix.VELTETEC.Revit.Logic.SDK.UI.AddIn
{
    /// <summary>
    /// What a ribbon button shows for an external command: name, texts and images.
    /// </summary>
    public interface IExternalCommandDefinition
    {
        string Name { get; }

        string Caption { get; }

        string LongDescription { get; }

        string ToolTipText { get; }

        Bitmap Image { get; }

        Bitmap LargeImage { get; }

        Bitmap ToolTipImage { get; }
    }
}
