namespace Telmelia.Framework.Core.Windows.Progress
{
    /// <summary>
    /// A window that shows the progress of a long work.
    /// </summary>
    public interface IProgressDisplay
    {
        bool Visible { get; set; }

        void Hide();
    }
}
