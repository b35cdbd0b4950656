namespace ZensaRix.VELTETEC.Logic.SDK
{
    /// <summary> An object that makes a copy of itself. </summary>
    public interface IPrototype<out T>
    {
        T Clone();
    }
}
