namespace Telmelia.BIM.Shared.Dialogs.Models
{
    /// <summary>A line of a dialog's information: a title and its text.</summary>
    public sealed class TextWithTitle
    {
        public TextWithTitle(string title, string text)
        {
            Title = title;
            Text = text;
        }

        public string Title { get; }

        public string Text { get; }
    }
}
