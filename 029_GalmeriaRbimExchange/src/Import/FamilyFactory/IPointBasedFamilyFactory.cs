/*
 * Contract for building a family from graphics and an element.
 */
using System.Collections.Generic;
using Galmeria.EBimSerializer.Serialize;
using Galmeria.EBimSerializer.Serialize.Shapes;
using Galmeria.RBim.RPlatform.General;

namespace Galmeria.RbimExchange.Import.FamilyFactory
{
  public interface IPointBasedFamilyFactory
  {
    /// <summary>
    /// The bool reports whether creation succeeded, and the family comes back through the out
    /// parameter.
    /// </summary>
    bool TryCreateFamily(IRevitDocument document, IReadOnlyList<IEBimGraphic> graphics, Element element, string name, string familyPath, out IRevitFamily family);
  }
}
