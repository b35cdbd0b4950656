/*
 * Contract for turning one profile into contour data within a family document.
 */
using Galmeria.EBimSerializer.Serialize.Profiles;
using Galmeria.RBim.RPlatform.General;

namespace Galmeria.RbimExchange.Import.GraphicFactory
{
  public interface IContourFactory
  {
    ContourData CreateContour(IEBimProfile profile, IRevitDocument familyDocument);
  }
}
