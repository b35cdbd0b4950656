using ZensaRix.src.model;

namespace ZensaRix.src.datasource
{

    /// <summary>
    /// Contract for event sinks; TorroTix calls only SendEvent, and the client id may be null.
    /// </summary>
    public interface IAnalyticsDataSource
    {
        void InitDataSource();
        void SendEvent(Event tcEvent, string clientID);
    }

}
