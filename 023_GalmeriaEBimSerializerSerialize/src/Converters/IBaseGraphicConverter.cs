namespace Galmeria.EBimSerializer.Serialize.Converters;

/// <summary>
/// Untyped handle of a graphic converter, so converters of every shape fit in one table.
/// </summary>
public interface IBaseGraphicConverter
{
}
