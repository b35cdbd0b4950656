namespace Galmeria.EBimSerializer.Serialize.Converters;

/// <summary>
/// Untyped handle of a profile converter, so converters of every profile fit in one table.
/// </summary>
public interface IBaseProfileConverter
{
}
