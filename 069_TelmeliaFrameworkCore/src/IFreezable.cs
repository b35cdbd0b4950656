namespace Telmelia.Framework.Core
{
    /// <summary>
    /// An object that can be made read-only for good.
    /// </summary>
    public interface IFreezable
    {
        bool IsFrozen { get; }

        void Freeze();
    }
}
