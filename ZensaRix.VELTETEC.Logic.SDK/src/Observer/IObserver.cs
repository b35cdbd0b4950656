namespace ZensaRix.VELTETEC.Logic.SDK.Observer
{
    /// <summary> A ribbon item that refreshes when the item it watches changes. </summary>
    public interface IObserver
    {
        void Update();
    }
}
