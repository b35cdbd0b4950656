using Galmeria.Geometry.Objects;
using Galmeria.Utils.Point3d;
namespace Galmeria.EBimSerializer.Serialize.Shapes;

/// <summary>
/// Общий интерфейс для десериализованных графических объектов
/// </summary>
public interface IEBimGraphic : IChecksumProvider
{
    /// <summary>
    /// Передвинуть фигуру
    /// </summary>
    /// <param name="direction">Направление вектора</param>
    public IEBimGraphic Move(Vector3D direction);

    /// <summary>
    /// Преобразует графический объект с помощью указанной матрицы трансформации
    /// </summary>
    IEBimGraphic Transform(Matrix3d transformMatrix);
}
