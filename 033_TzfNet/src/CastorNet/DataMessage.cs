namespace CastorNet
{
    /// <summary> End state of a slave job; a slave process exits with one of these values. </summary>
    public enum ErrorCode
    {
        OK = 0,
        CODE_CANCELLED = 1,
        CODE_ERROR = 2,
        MODULE_ALREADY_RUNNING = 3,
        TZF_SUCCESS_BUT_PTX_ERROR = 4
    }

    /// <summary> A block of data exchanged between master and slave, tagged by its code. </summary>
    public class DataMessage
    {
        public long code;
        public byte[] data;
    }

    /// <summary> Receives the slave's answer to SendReceiveData. </summary>
    public delegate void recvCB(DataMessage reply);

    public delegate void StringMessageDelegate(string message);
    public delegate void DataMessageDelegate(DataMessage message);
    public delegate DataMessage SendReceiveDataDelegate(DataMessage request);
    public delegate void SlaveErrorDelegate(ErrorCode code, string message);
    public delegate void SlaveJobDoneDelegate(ErrorCode code);
    public delegate void SlaveLostDelegate();
    public delegate void SlaveProgressDelegate(float progress);
}
