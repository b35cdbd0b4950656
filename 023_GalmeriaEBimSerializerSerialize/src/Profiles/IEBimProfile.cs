namespace Galmeria.EBimSerializer.Serialize.Profiles;

/// <summary>
/// Общий интерфейс для десериализованных профилей
/// </summary>
public interface IEBimProfile : IChecksumProvider
{
    /// <summary>
    /// Цвет профиля
    /// </summary>
    Color Color { get; }
}
