using System.Collections.Generic;
namespace Galmeria.EBimSerializer.Serialize;
/// <summary>
/// Интерфейс для общих базовых свойств объекта
/// </summary>
public interface IEBimObject
{
    /// <summary>
    /// Глобальный идентификатор
    /// </summary>
    EBimGlobalId GlobalId { get; }

    /// <summary>
    /// Дополнительные проперти объекта
    /// </summary>
    IReadOnlyList<PropertyInfo> Properties { get; }
}
