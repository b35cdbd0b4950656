namespace Galmeria.RbimExchange.Import.GraphicFactory
{
    /// <summary>
    /// A factory of host geometry for one kind of graphic; its Create is found by name and called
    /// through reflection.
    /// </summary>
    public interface IGraphicFactoryBase
    {
    }
}
