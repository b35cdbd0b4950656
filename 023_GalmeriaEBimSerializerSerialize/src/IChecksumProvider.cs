namespace Galmeria.EBimSerializer.Serialize;

/// <summary>
/// Интерфейс для провайдера контрольной суммы
/// </summary>
public interface IChecksumProvider
{
    /// <summary>
    /// Получить контрольную сумму
    /// </summary>
    int GetChecksum();
}
